// Stand-in for the Unity engine's UI graphics: Graphic, MaskableGraphic, Text, Image, RawImage
// and the canvas renderer keep what is set on them (text, sprite, colour, fill, material) and
// draw nothing. Text lays its string out in lines (a character is its font size wide, half that
// for narrow ones) so that the preferred size and the text generator's lines can be read back.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }
	public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }
	public enum VerticalWrapMode { Truncate = 0, Overflow = 1 }

	public enum TextAlignment { Left = 0, Center = 1, Right = 2 }

	/// <summary>Text in the 3D world: keeps its string and settings.</summary>
	public sealed class TextMesh : Component
	{
		public string text { get; set; } = "";
		public Font font { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public TextAlignment alignment { get; set; }
		public TextAnchor anchor { get; set; }
		public float lineSpacing { get; set; } = 1f;
		public Color color { get; set; } = Color.white;
	}

	public sealed class CanvasRenderer : Component
	{
		Color colorValue = Color.white;
		public void SetColor(Color color) { colorValue = color; }
		public Color GetColor() { return colorValue; }
		public void SetAlpha(float alpha) { colorValue.a = alpha; }
		public bool cull { get; set; }
		public int materialCount { get; set; }
		/// <summary>
		/// Clear, SetMaterial and SetTexture ignore their calls here, unlike Unity, where they
		/// empty the renderer or set the material and texture it draws with.
		/// </summary>
		public void Clear() { }
		public void SetMaterial(Material material, int index) { }
		public void SetTexture(Texture texture) { }
	}

	public struct UILineInfo
	{
		public int startCharIdx;
		public int height;
		public float topY;
		public float leading;
	}

	public struct UICharInfo
	{
		public Vector2 cursorPos;
		public float charWidth;
	}

	public struct TextGenerationSettings
	{
		public Font font;
		public Color color;
		public int fontSize;
		public float lineSpacing;
		public bool richText;
		public float scaleFactor;
		public FontStyle fontStyle;
		public TextAnchor textAnchor;
		public bool alignByGeometry;
		public bool resizeTextForBestFit;
		public int resizeTextMinSize;
		public int resizeTextMaxSize;
		public bool updateBounds;
		public VerticalWrapMode verticalOverflow;
		public HorizontalWrapMode horizontalOverflow;
		public Vector2 generationExtents;
		public Vector2 pivot;
		public bool generateOutOfBounds;
	}

	/// <summary>Breaks a string into lines for a width: wide (CJK) characters are one font size wide, others half that; rich-text tags take no room.</summary>
	public sealed class TextGenerator
	{
		readonly List<UILineInfo> lineList = new List<UILineInfo>();
		readonly List<UICharInfo> charList = new List<UICharInfo>();
		float widthValue, heightValue;
		internal int autoVersion = -1;

		public TextGenerator() { }
		public TextGenerator(int initialCapacity) { }

		public IList<UILineInfo> lines { get { return lineList.AsReadOnly(); } }
		public IList<UICharInfo> characters { get { return charList.AsReadOnly(); } }
		public int lineCount { get { return lineList.Count; } }
		public int fontSizeUsedForBestFit { get; private set; }
		public void Invalidate() { lineList.Clear(); charList.Clear(); widthValue = heightValue = 0f; }

		internal static float CharWidth(char c, int fontSize) { return c >= 0x2E80 ? fontSize : fontSize * 0.5f; }

		/// <summary>The length of a rich-text tag starting at i, or 0 when none starts there.</summary>
		internal static int TagLength(string text, int i)
		{
			if (text[i] != '<') return 0;
			int end = text.IndexOf('>', i + 1);
			if (end < 0) return 0;
			string tag = text.Substring(i + 1, end - i - 1).TrimStart('/');
			foreach (string known in new[] { "b", "i", "color", "size", "material", "quad" })
			{
				if (tag == known || tag.StartsWith(known + "=") || tag.StartsWith(known + " ")) return end - i + 1;
			}
			return 0;
		}

		public bool Populate(string str, TextGenerationSettings settings)
		{
			Invalidate();
			str = str ?? "";
			int fontSize = settings.fontSize > 0 ? settings.fontSize : 14;
			// Best fit is not applied, so the size reported is always the one given (or 14).
			// Unity, with resizeTextForBestFit, shrinks the text between the minimum and maximum
			// sizes and reports the size it chose.
			fontSizeUsedForBestFit = fontSize;
			float lineHeight = fontSize * (settings.lineSpacing == 0f ? 1f : settings.lineSpacing);
			bool wrap = settings.horizontalOverflow == HorizontalWrapMode.Wrap && settings.generationExtents.x > 0f;
			float maxWidth = settings.generationExtents.x;
			float x = 0f;
			int lineStart = 0, lastBreak = -1;
			float widthAtBreak = 0f;
			List<int> starts = new List<int> { 0 };
			for (int i = 0; i < str.Length; i++)
			{
				char c = str[i];
				int tag = settings.richText ? TagLength(str, i) : 0;
				if (tag > 0)
				{
					for (int k = 0; k < tag; k++) charList.Add(new UICharInfo { cursorPos = new Vector2(x, -lineHeight * (starts.Count - 1)), charWidth = 0f });
					i += tag - 1;
					continue;
				}
				if (c == '\n')
				{
					charList.Add(new UICharInfo { cursorPos = new Vector2(x, -lineHeight * (starts.Count - 1)), charWidth = 0f });
					widthValue = Mathf.Max(widthValue, x);
					x = 0f; lineStart = i + 1; lastBreak = -1;
					starts.Add(lineStart);
					continue;
				}
				float w = CharWidth(c, fontSize);
				if (wrap && x + w > maxWidth && i > lineStart)
				{
					if (c == ' ') { charList.Add(new UICharInfo { cursorPos = new Vector2(x, -lineHeight * (starts.Count - 1)), charWidth = w }); widthValue = Mathf.Max(widthValue, x); x = 0f; lineStart = i + 1; lastBreak = -1; starts.Add(lineStart); continue; }
					int breakAt = c < 0x2E80 && lastBreak > lineStart ? lastBreak : i;
					float carried = breakAt == i ? 0f : x - widthAtBreak;
					widthValue = Mathf.Max(widthValue, x - carried);
					x = carried; lineStart = breakAt; lastBreak = -1;
					starts.Add(lineStart);
				}
				if (c == ' ' || c >= 0x2E80) { lastBreak = i + 1; widthAtBreak = x + w; }
				charList.Add(new UICharInfo { cursorPos = new Vector2(x, -lineHeight * (starts.Count - 1)), charWidth = w });
				x += w;
			}
			widthValue = Mathf.Max(widthValue, x);
			foreach (int s in starts)
			{
				float top = -lineHeight * lineList.Count;
				if (settings.verticalOverflow == VerticalWrapMode.Truncate && settings.generationExtents.y > 0f && -top + lineHeight > settings.generationExtents.y + 0.001f) break;
				lineList.Add(new UILineInfo { startCharIdx = s, height = (int)lineHeight, topY = top, leading = 0f });
			}
			heightValue = lineHeight * lineList.Count;
			return true;
		}

		public float GetPreferredWidth(string str, TextGenerationSettings settings)
		{
			settings.horizontalOverflow = HorizontalWrapMode.Overflow;
			settings.verticalOverflow = VerticalWrapMode.Overflow;
			Populate(str, settings);
			return widthValue;
		}

		public float GetPreferredHeight(string str, TextGenerationSettings settings)
		{
			settings.verticalOverflow = VerticalWrapMode.Overflow;
			Populate(str, settings);
			return heightValue;
		}
	}

	public class RectOffset
	{
		public RectOffset() { }
		public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }
		public int horizontal { get { return left + right; } }
		public int vertical { get { return top + bottom; } }
		public override string ToString() { return string.Format("RectOffset (l:{0} r:{1} t:{2} b:{3})", left, right, top, bottom); }
	}
}

namespace UnityEngine.UI
{
	[RequireComponent(typeof(RectTransform))]
	[RequireComponent(typeof(CanvasRenderer))]
	public abstract class Graphic : UIBehaviour
	{
		static Material defaultMaterialValue;

		[SerializeField] protected Material m_Material;
		[SerializeField] Color m_Color = Color.white;
		[SerializeField] bool m_RaycastTarget = true;

		public static Material defaultGraphicMaterial
		{
			get { if (defaultMaterialValue == null) defaultMaterialValue = new Material(Shader.Find("UI/Default")) { name = "Default UI Material" }; return defaultMaterialValue; }
		}

		public virtual Color color { get { return m_Color; } set { m_Color = value; } }
		public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
		protected bool useLegacyMeshGeneration { get; set; } = true;
		public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
		public virtual Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { m_Material = value; } }
		/// <summary>
		/// A graphic with no texture gives null here, unlike Unity, which gives a plain white
		/// texture.
		/// </summary>
		public virtual Texture mainTexture { get { return null; } }
		/// <summary>
		/// This is always -1, the depth Unity reports for a graphic that no canvas has drawn.
		/// </summary>
		public int depth { get { return -1; } }
		public RectTransform rectTransform { get { return transform as RectTransform; } }
		public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
		public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>(); } }
		public virtual void SetNativeSize() { }
		/// <summary>
		/// This checks only whether the graphic is active and enabled. It ignores the screen point,
		/// the camera and any raycast filters on the object and its parents, all of which Unity
		/// checks.
		/// </summary>
		public virtual bool Raycast(Vector2 sp, Camera eventCamera) { return isActiveAndEnabled; }
		/// <summary>Builds the mesh that would be drawn (nothing is drawn here).</summary>
		protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }
		/// <summary>
		/// The alpha is set at once and the duration and time-scale flag are ignored, unlike Unity,
		/// which fades the renderer's alpha over the duration.
		/// </summary>
		public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
			CanvasRenderer r = canvasRenderer;
			if (r != null) r.SetAlpha(alpha);
		}
	}

	public abstract class MaskableGraphic : Graphic { }

	/// <summary>Text: keeps its string and font settings, and lays the string out for its preferred size and generator lines.</summary>
	public class Text : MaskableGraphic, ILayoutElement
	{
		[SerializeField] protected string m_Text = "";
		Font fontValue;
		int fontSizeValue = 14;
		FontStyle fontStyleValue;
		TextAnchor alignmentValue;
		bool richTextValue = true, bestFitValue, alignByGeometryValue;
		int minSizeValue = 10, maxSizeValue = 40;
		float lineSpacingValue = 1f;
		HorizontalWrapMode horizontalOverflowValue;
		VerticalWrapMode verticalOverflowValue;
		int version;
		TextGenerator generator, layoutGenerator;

		protected Text() { color = new Color(50f / 255f, 50f / 255f, 50f / 255f, 1f); }

		void Changed() { version++; }

		public virtual string text
		{
			get { return m_Text; }
			set
			{
				string v = value ?? "";
				if (m_Text == v) return;
				m_Text = v;
				Changed();
			}
		}
		public Font font { get { return fontValue; } set { fontValue = value; Changed(); } }
		public int fontSize { get { return fontSizeValue; } set { fontSizeValue = value; Changed(); } }
		public FontStyle fontStyle { get { return fontStyleValue; } set { fontStyleValue = value; Changed(); } }
		public TextAnchor alignment { get { return alignmentValue; } set { alignmentValue = value; } }
		public bool alignByGeometry { get { return alignByGeometryValue; } set { alignByGeometryValue = value; } }
		public bool supportRichText { get { return richTextValue; } set { richTextValue = value; Changed(); } }
		public bool resizeTextForBestFit { get { return bestFitValue; } set { bestFitValue = value; Changed(); } }
		public float lineSpacing { get { return lineSpacingValue; } set { lineSpacingValue = value; Changed(); } }
		public HorizontalWrapMode horizontalOverflow { get { return horizontalOverflowValue; } set { horizontalOverflowValue = value; Changed(); } }
		public VerticalWrapMode verticalOverflow { get { return verticalOverflowValue; } set { verticalOverflowValue = value; Changed(); } }
		public override Texture mainTexture { get { return font != null && font.material != null ? font.material.mainTexture : null; } }

		Vector2 Size() { RectTransform rt = rectTransform; return rt == null ? Vector2.zero : rt.rect.size; }

		/// <summary>As laid out in the text's rect (populated again after each change).</summary>
		public TextGenerator cachedTextGenerator
		{
			get
			{
				if (generator == null) generator = new TextGenerator();
				// The layout is redone only when a setter bumps the version, so resizing the rect
				// leaves the old lines. In Unity, a size change marks the text for a new layout.
				if (generator.autoVersion != version) { generator.Populate(m_Text, GetGenerationSettings(Size())); generator.autoVersion = version; }
				return generator;
			}
		}
		/// <summary>As laid out for the preferred height at the rect's width (populated again after each change).</summary>
		public TextGenerator cachedTextGeneratorForLayout
		{
			get
			{
				if (layoutGenerator == null) layoutGenerator = new TextGenerator();
				if (layoutGenerator.autoVersion != version) { layoutGenerator.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(Size().x, 0f))); layoutGenerator.autoVersion = version; }
				return layoutGenerator;
			}
		}

		public TextGenerationSettings GetGenerationSettings(Vector2 extents)
		{
			TextGenerationSettings s = new TextGenerationSettings();
			s.generationExtents = extents;
			s.font = fontValue;
			s.fontSize = fontSizeValue;
			s.fontStyle = fontStyleValue;
			s.color = color;
			s.lineSpacing = lineSpacingValue;
			s.richText = richTextValue;
			s.scaleFactor = 1f;
			s.textAnchor = alignmentValue;
			s.alignByGeometry = alignByGeometryValue;
			s.resizeTextForBestFit = bestFitValue;
			s.resizeTextMinSize = minSizeValue;
			s.resizeTextMaxSize = maxSizeValue;
			s.updateBounds = false;
			s.verticalOverflow = verticalOverflowValue;
			s.horizontalOverflow = horizontalOverflowValue;
			s.pivot = rectTransform == null ? new Vector2(0.5f, 0.5f) : rectTransform.pivot;
			s.generateOutOfBounds = false;
			return s;
		}

		/// <summary>The string without its rich-text tags when rich text is on.</summary>
		public string GetOutputText()
		{
			if (!richTextValue) return m_Text;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < m_Text.Length; i++)
			{
				int tag = TextGenerator.TagLength(m_Text, i);
				if (tag > 0) { i += tag - 1; continue; }
				sb.Append(m_Text[i]);
			}
			return sb.ToString();
		}

		public virtual float minWidth { get { return 0f; } }
		public virtual float preferredWidth { get { return new TextGenerator().GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)); } }
		public virtual float minHeight { get { return 0f; } }
		public virtual float preferredHeight { get { return new TextGenerator().GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(Size().x, 0f))); } }
		public virtual int layoutPriority { get { return 0; } }
		public override string ToString() { return m_Text; }
	}

	public class Image : MaskableGraphic, ILayoutElement
	{
		public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
		public enum FillMethod { Horizontal = 0, Vertical = 1, Radial360 = 4 }

		[SerializeField] Sprite m_Sprite;
		Sprite overrideSpriteValue;
		float fillAmountValue = 1f;

		protected Image() { }

		bool spriteSet;
		/// <summary>On a blank placeholder, an image that was given no sprite shows the asset's: a blank sprite.</summary>
		public Sprite sprite { get { if (m_Sprite == null && !spriteSet && gameObject != null && gameObject.blank) m_Sprite = new Sprite(); return m_Sprite; } set { m_Sprite = value; spriteSet = true; } }
		public Sprite overrideSprite { get { return overrideSpriteValue != null ? overrideSpriteValue : m_Sprite; } set { overrideSpriteValue = value; } }
		public Type type { get; set; }
		public bool preserveAspect { get; set; }
		public bool fillCenter { get; set; } = true;
		public FillMethod fillMethod { get; set; } = FillMethod.Radial360;
		public float fillAmount { get { return fillAmountValue; } set { fillAmountValue = Mathf.Clamp01(value); } }
		public int fillOrigin { get; set; }
		/// <summary>
		/// No sprite gives null here, unlike Unity, which then gives the material's main texture or
		/// a plain white one.
		/// </summary>
		public override Texture mainTexture { get { Sprite s = overrideSprite; return s == null ? null : s.texture; } }
		/// <summary>
		/// This is the sprite rect's size in pixels for every image type. Unity divides by the
		/// image's pixels per unit and works out sliced and tiled sizes from the sprite's borders.
		/// </summary>
		public virtual float preferredWidth { get { Sprite s = overrideSprite; return s == null ? 0f : s.rect.width; } }
		public virtual float preferredHeight { get { Sprite s = overrideSprite; return s == null ? 0f : s.rect.height; } }
		public virtual float minWidth { get { return 0f; } }
		public virtual float minHeight { get { return 0f; } }
		public virtual int layoutPriority { get { return 0; } }

		/// <summary>The rect takes the sprite's size in pixels.</summary>
		public override void SetNativeSize()
		{
			Sprite s = overrideSprite;
			RectTransform rt = rectTransform;
			if (s == null || rt == null) return;
			rt.anchorMax = rt.anchorMin;
			// Unity divides this size by the image's pixels per unit too; here the sprite rect's
			// size is used as is.
			rt.sizeDelta = s.rect.size;
		}
	}

	public class RawImage : MaskableGraphic
	{
		protected RawImage() { }
		public Texture texture { get; set; }
		public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public override Texture mainTexture { get { return texture; } }
		public override void SetNativeSize()
		{
			RectTransform rt = rectTransform;
			if (texture == null || rt == null) return;
			rt.anchorMax = rt.anchorMin;
			rt.sizeDelta = new Vector2(texture.width * uvRect.width, texture.height * uvRect.height);
		}
	}
}
