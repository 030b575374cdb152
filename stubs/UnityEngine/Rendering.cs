// Stand-in for the Unity engine's drawing side: textures, sprites, materials, shaders, meshes,
// fonts, renderers, lights and skyboxes keep the values set on them and draw nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum FilterMode { Point = 0, Bilinear = 1 }
	public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2 }
	public enum TextureFormat { RGBA32 = 4, RGBAHalf = 17 }
	public enum RenderTextureFormat { Depth = 1, Default = 7 }
	public enum SpriteMeshType { FullRect = 0, Tight = 1 }

	public class Texture : Object
	{
		internal int widthValue = 2, heightValue = 2;
		public virtual int width { get { return widthValue; } set { widthValue = value; } }
		public virtual int height { get { return heightValue; } set { heightValue = value; } }
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public TextureWrapMode wrapMode { get; set; }
	}

	/// <summary>A texture: its size and format (LoadImage reads the size from a PNG or JPEG header); no pixels are kept.</summary>
	public sealed class Texture2D : Texture
	{
		public TextureFormat format { get; private set; }
		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
		{
			widthValue = width; heightValue = height; format = textureFormat;
		}
		/// <summary>
		/// SetPixels and the Apply overloads keep and upload nothing here, whereas Unity stores the
		/// colours and sends them to the GPU.
		/// </summary>
		public void SetPixels(Color[] colors) { }
		public bool Resize(int width, int height) { widthValue = width; heightValue = height; return true; }
		public bool Resize(int width, int height, TextureFormat format, bool hasMipMap) { this.format = format; return Resize(width, height); }
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
		/// <summary>Takes the size from a PNG or JPEG header; the pixels are not decoded.</summary>
		public bool LoadImage(byte[] data) { return LoadImage(data, false); }
		public bool LoadImage(byte[] data, bool markNonReadable)
		{
			if (data == null || data.Length < 24) return false;
			if (data[0] == 0x89 && data[1] == 0x50 && data[2] == 0x4E && data[3] == 0x47)
			{
				Resize((data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19], (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23]);
				return true;
			}
			if (data[0] == 0xFF && data[1] == 0xD8)
			{
				for (int i = 2; i + 8 < data.Length;)
				{
					if (data[i] != 0xFF) { i++; continue; }
					byte marker = data[i + 1];
					int length = (data[i + 2] << 8) | data[i + 3];
					if (marker >= 0xC0 && marker <= 0xC3)
					{
						Resize((data[i + 7] << 8) | data[i + 8], (data[i + 5] << 8) | data[i + 6]);
						return true;
					}
					i += 2 + length;
				}
			}
			return false;
		}
	}

	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth) { widthValue = width; heightValue = height; this.depth = depth; }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }
		public int depth { get; set; }
		public RenderTextureFormat format { get; set; }
		public static RenderTexture active { get; set; }
		/// <summary>
		/// Create reports success without allocating anything, where Unity allocates the GPU
		/// texture and can fail.
		/// </summary>
		public bool Create() { return true; }
		public void Release() { }
	}

	public sealed class Sprite : Object
	{
		Texture2D textureValue;
		Rect rectValue;
		Vector2 pivotValue;
		float pixelsPerUnitValue = 100f;
		Vector4 borderValue;

		public Sprite() { textureValue = new Texture2D(2, 2); rectValue = new Rect(0, 0, 2, 2); pivotValue = new Vector2(1, 1); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0, SpriteMeshType.Tight, Vector4.zero); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) { return Create(texture, rect, pivot, pixelsPerUnit, 0, SpriteMeshType.Tight, Vector4.zero); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, SpriteMeshType.Tight, Vector4.zero); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsPerUnit, extrude, meshType, Vector4.zero); }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
		{
			Sprite s = new Sprite();
			s.textureValue = texture;
			s.rectValue = rect;
			s.pivotValue = new Vector2(pivot.x * rect.width, pivot.y * rect.height);
			s.pixelsPerUnitValue = pixelsPerUnit;
			s.borderValue = border;
			return s;
		}
		public Texture2D texture { get { return textureValue; } }
		public Rect rect { get { return rectValue; } }
		public Vector2 pivot { get { return pivotValue; } }
		public Vector4 border { get { return borderValue; } }
		/// <summary>
		/// The box is always centred on zero here, so the pivot is ignored; Unity offsets the
		/// bounds' centre by the sprite's pivot.
		/// </summary>
		public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rectValue.width / pixelsPerUnitValue, rectValue.height / pixelsPerUnitValue, 0f)); } }
		public bool packed { get { return false; } }
	}

	public sealed class Shader : Object
	{
		static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
		public Shader(string name) { this.name = name; }
		/// <summary>
		/// Find gives a new shader for any name in this stub, unlike Unity, which returns null when
		/// no shader has that name.
		/// </summary>
		public static Shader Find(string name) { return new Shader(name); }
		/// <summary>
		/// IDs are handed out as 1, 2, 3 in order of first request, not as Unity's engine numbers,
		/// so only this stub's NameOfID can turn them back into names.
		/// </summary>
		public static int PropertyToID(string name)
		{
			lock (ids)
			{
				int id;
				if (!ids.TryGetValue(name, out id)) ids[name] = id = ids.Count + 1;
				return id;
			}
		}
		internal static string NameOfID(int id)
		{
			lock (ids) { foreach (KeyValuePair<string, int> p in ids) if (p.Value == id) return p.Key; }
			return "#" + id;
		}
	}

	/// <summary>A material: a shader and the property values set on it.</summary>
	public class Material : Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		readonly HashSet<string> keywords = new HashSet<string>();
		int renderQueueValue = -1;
		internal Renderer owner;

		public Material(Shader shader) { this.shader = shader; name = shader == null ? "" : shader.name; }
		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			CopyPropertiesFromMaterial(source);
		}

		public Shader shader { get; set; }
		/// <summary>
		/// An unset queue reads as a fixed 2000 here; Unity reads the shader's own queue.
		/// </summary>
		public int renderQueue { get { return renderQueueValue < 0 ? 2000 : renderQueueValue; } set { renderQueueValue = value; } }
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

		T Get<T>(string name, T fallback) { object v; return values.TryGetValue(name, out v) && v is T ? (T)v : fallback; }
		public void SetFloat(string name, float value) { values[name] = value; }
		public void SetFloat(int nameID, float value) { SetFloat(Shader.NameOfID(nameID), value); }
		public float GetFloat(string name) { return Get(name, 0f); }
		public float GetFloat(int nameID) { return GetFloat(Shader.NameOfID(nameID)); }
		public void SetInt(string name, int value) { values[name] = (float)value; }
		public void SetInt(int nameID, int value) { SetInt(Shader.NameOfID(nameID), value); }
		public int GetInt(string name) { return (int)Get(name, 0f); }
		public int GetInt(int nameID) { return GetInt(Shader.NameOfID(nameID)); }
		public void SetColor(string name, Color value) { values[name] = value; }
		public void SetColor(int nameID, Color value) { SetColor(Shader.NameOfID(nameID), value); }
		public Color GetColor(string name) { return Get(name, Color.white); }
		public Color GetColor(int nameID) { return GetColor(Shader.NameOfID(nameID)); }
		public void SetVector(string name, Vector4 value) { values[name] = value; }
		public void SetVector(int nameID, Vector4 value) { SetVector(Shader.NameOfID(nameID), value); }
		public void SetTexture(string name, Texture value) { values[name] = value; }
		public void SetTexture(int nameID, Texture value) { SetTexture(Shader.NameOfID(nameID), value); }
		public Texture GetTexture(string name) { return Get<Texture>(name, null); }
		public void SetTextureOffset(string name, Vector2 value) { values[name + "_ST.offset"] = value; }
		public void SetTextureOffset(int nameID, Vector2 value) { SetTextureOffset(Shader.NameOfID(nameID), value); }
		public void SetTextureScale(string name, Vector2 value) { values[name + "_ST.scale"] = value; }
		public void CopyPropertiesFromMaterial(Material mat)
		{
			foreach (KeyValuePair<string, object> p in mat.values) values[p.Key] = p.Value;
			foreach (string k in mat.keywords) keywords.Add(k);
			renderQueueValue = mat.renderQueueValue;
		}
	}

	public struct Bounds
	{
		Vector3 centerValue, extentsValue;
		public Bounds(Vector3 center, Vector3 size) { centerValue = center; extentsValue = size * 0.5f; }
		public Vector3 center { get { return centerValue; } set { centerValue = value; } }
		public Vector3 size { get { return extentsValue * 2f; } set { extentsValue = value * 0.5f; } }
		public Vector3 extents { get { return extentsValue; } set { extentsValue = value; } }
		public Vector3 min { get { return centerValue - extentsValue; } }
		public Vector3 max { get { return centerValue + extentsValue; } }
		public bool Contains(Vector3 p) { return p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z; }
		public void Encapsulate(Vector3 point) { SetMinMax(Vector3.Min(min, point), Vector3.Max(max, point)); }
		public void SetMinMax(Vector3 min, Vector3 max) { extentsValue = (max - min) * 0.5f; centerValue = min + extentsValue; }
		public override string ToString() { return "Center: " + centerValue + ", Extents: " + extentsValue; }
	}

	public sealed class Mesh : Object
	{
		Vector3[] verticesValue = new Vector3[0];
		public Vector3[] vertices { get { return (Vector3[])verticesValue.Clone(); } set { verticesValue = value == null ? new Vector3[0] : (Vector3[])value.Clone(); } }
		public int vertexCount { get { return verticesValue.Length; } }
		/// <summary>
		/// These arrays are kept and returned by reference here, while Unity copies them on every
		/// get and set as this stub does only for vertices.
		/// </summary>
		public int[] triangles { get; set; } = new int[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Vector2[] uv2 { get; set; } = new Vector2[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector4[] tangents { get; set; } = new Vector4[0];
		public Color[] colors { get; set; } = new Color[0];
		public BoneWeight[] boneWeights { get; set; } = new BoneWeight[0];
		public Color32[] colors32 { get; set; } = new Color32[0];
		public Bounds bounds { get; set; }
		/// <summary>
		/// Clear leaves tangents, boneWeights and bounds untouched and ignores keepVertexLayout,
		/// whereas Unity's Clear empties all vertex data.
		/// </summary>
		public void Clear() { verticesValue = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; uv2 = new Vector2[0]; normals = new Vector3[0]; colors = new Color[0]; colors32 = new Color32[0]; }
		public void Clear(bool keepVertexLayout) { Clear(); }
	}

	public class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
		public Material material { get; set; }
		/// <summary>
		/// The size is fixed at 14 in this stub; Unity reports the size the font asset was set up
		/// with.
		/// </summary>
		public int fontSize { get { return 14; } }
	}

	public enum FontStyle { Normal = 0, Bold = 1 }

	/// <summary>A text or binary asset: the bytes of a file under the data folder.</summary>
	public class TextAsset : Object
	{
		readonly byte[] data;
		public TextAsset() : this(new byte[0]) { }
		public TextAsset(string text) : this(System.Text.Encoding.UTF8.GetBytes(text ?? "")) { }
		internal TextAsset(byte[] data) { this.data = data; }
		public byte[] bytes { get { return (byte[])data.Clone(); } }
		public string text
		{
			get
			{
				int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return System.Text.Encoding.UTF8.GetString(data, skip, data.Length - skip);
			}
		}
		public override string ToString() { return text; }
	}

	public class Renderer : Component
	{
		Material[] materialsValue = new Material[0];
		bool enabledValue = true;
		public bool enabled { get { return enabledValue; } set { enabledValue = value; } }

		/// <summary>The material at i, copied for this renderer the first time it is read, as in the engine.</summary>
		Material Own(int i)
		{
			Material m = materialsValue[i];
			if (m != null && m.owner != this) { m = new Material(m); m.owner = this; materialsValue[i] = m; }
			return m;
		}
		public Material material
		{
			get
			{
				// A renderer of a blank placeholder has the material its asset would have had.
				if (materialsValue.Length == 0 && gameObject != null && gameObject.blank) sharedMaterial = new Material((Shader)null);
				return materialsValue.Length == 0 ? null : Own(0);
			}
			set { sharedMaterial = value; }
		}
		public Material sharedMaterial
		{
			get { return materialsValue.Length == 0 ? null : materialsValue[0]; }
			set
			{
				if (materialsValue.Length == 0) materialsValue = new Material[1];
				materialsValue[0] = value;
			}
		}
		public Material[] materials
		{
			get
			{
				for (int i = 0; i < materialsValue.Length; i++) Own(i);
				return (Material[])materialsValue.Clone();
			}
			set { sharedMaterials = value; }
		}
		public Material[] sharedMaterials
		{
			get { return (Material[])materialsValue.Clone(); }
			set { materialsValue = value == null ? new Material[0] : (Material[])value.Clone(); }
		}
		public int sortingOrder { get; set; }
		public bool receiveShadows { get; set; } = true;
		/// <summary>
		/// Always a zero-size box at the transform's position, where Unity gives the world bounds
		/// of what the renderer draws.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// BakeMesh leaves the given mesh unchanged, unlike Unity, which writes the skinned, posed
		/// vertices into it.
		/// </summary>
		public void BakeMesh(Mesh mesh) { }
	}

	public class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5f;
		public void Clear() { }
	}

	public sealed class MeshFilter : Component
	{
		Mesh meshValue;
		public Mesh sharedMesh { get { return meshValue; } set { meshValue = value; } }
		public Mesh mesh
		{
			// This returns the shared mesh itself, so edits reach every user of it; Unity gives
			// this filter its own copy on first access.
			get
			{
				if (meshValue == null) meshValue = new Mesh();
				return meshValue;
			}
			set { sharedMesh = value; }
		}
	}

	public struct BoneWeight
	{
		public int boneIndex0, boneIndex1, boneIndex2, boneIndex3;
		public float weight0, weight1, weight2, weight3;
	}

	public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
	public enum LightRenderMode { Auto = 0 }
	public enum LightShadows { None = 0, Hard = 1 }

	public sealed class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public LightShadows shadows { get; set; }
		public LightRenderMode renderMode { get; set; }
		public float shadowStrength { get; set; } = 1f;
		public int cullingMask { get; set; } = -1;
	}

	public sealed class Skybox : Behaviour
	{
		public Material material { get; set; }
	}

	public static class RenderSettings
	{
		public static Material skybox { get; set; }
		public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
		public static float ambientIntensity { get; set; } = 1f;
	}

	public static class QualitySettings
	{
		static int level = 2;
		/// <summary>
		/// The names are fixed here, and the level set below is only stored; Unity takes both from
		/// the project's quality settings.
		/// </summary>
		public static string[] names { get { return new[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" }; } }
		public static int vSyncCount { get; set; } = 1;
		public static void SetQualityLevel(int index) { level = index; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
	}

	public static class GL
	{
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth) { }
	}
}

namespace UnityEngine.Rendering
{
	public enum GraphicsDeviceType { OpenGLES3 = 11 }
}
