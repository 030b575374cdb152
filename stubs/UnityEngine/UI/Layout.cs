// Stand-in for the Unity engine's UI layout and canvas side: ScrollRect (content moved by code
// or drag, with its normalized position worked out from the content and viewport rects), the
// layout groups, layout element and fitters (they keep their settings; children are not
// arranged), masks, canvases, canvas groups, the scaler and raycaster, and the mesh effects.
// Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	/// <summary>
	/// Only the overlay mode exists in this stub; Unity's RenderMode also has ScreenSpaceCamera and
	/// WorldSpace.
	/// </summary>
	public enum RenderMode { ScreenSpaceOverlay = 0 }

	public sealed class Canvas : Behaviour
	{
		/// <summary>
		/// Does nothing in this stub, while Unity's version brings the layout of every canvas up to
		/// date.
		/// </summary>
		public static void ForceUpdateCanvases() { }

		public RenderMode renderMode { get; set; }
		Camera worldCameraValue;
		/// <summary>On a blank placeholder, the camera of the asset: a blank child camera.</summary>
		public Camera worldCamera
		{
			get
			{
				if (worldCameraValue == null && gameObject != null && gameObject.blank) worldCameraValue = transform.Find("Camera").GetComponent<Camera>();
				return worldCameraValue;
			}
			set { worldCameraValue = value; }
		}
		/// <summary>The Canvas nearest the root, among this one and the Canvases above it.</summary>
		public Canvas rootCanvas
		{
			get
			{
				Canvas root = this;
				for (Transform parent = transform.parent; parent != null; parent = parent.parent)
				{
					Canvas canvas = parent.GetComponent<Canvas>();
					if (canvas != null) root = canvas;
				}
				return root;
			}
		}
		public int sortingOrder { get; set; }
		public float scaleFactor { get; set; } = 1f;
	}

	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
		public bool interactable { get; set; } = true;
		public bool blocksRaycasts { get; set; } = true;
		public bool ignoreParentGroups { get; set; }
	}
}

namespace UnityEngine.UI
{
	public interface ILayoutElement
	{
		float minWidth { get; }
		float preferredWidth { get; }
		float minHeight { get; }
		float preferredHeight { get; }
		int layoutPriority { get; }
	}

	public static class LayoutUtility
	{
		static float Get(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue)
		{
			if (rect == null) return 0f;
			float best = defaultValue;
			int priority = int.MinValue;
			foreach (ILayoutElement e in rect.GetComponents<ILayoutElement>())
			{
				if (e is Behaviour && !((Behaviour)e).isActiveAndEnabled) continue;
				float v = property(e);
				if (v < 0f) continue;
				if (e.layoutPriority > priority) { priority = e.layoutPriority; best = v; }
				else if (e.layoutPriority == priority && v > best) best = v;
			}
			return best;
		}
		public static float GetMinWidth(RectTransform rect) { return Get(rect, e => e.minWidth, 0f); }
		public static float GetPreferredWidth(RectTransform rect) { return Mathf.Max(GetMinWidth(rect), Get(rect, e => e.preferredWidth, 0f)); }
		public static float GetMinHeight(RectTransform rect) { return Get(rect, e => e.minHeight, 0f); }
		public static float GetPreferredHeight(RectTransform rect) { return Mathf.Max(GetMinHeight(rect), Get(rect, e => e.preferredHeight, 0f)); }
	}

	public class LayoutElement : UIBehaviour, ILayoutElement
	{
		protected LayoutElement() { }
		public virtual bool ignoreLayout { get; set; }
		public virtual float minWidth { get; set; } = -1f;
		public virtual float minHeight { get; set; } = -1f;
		public virtual float preferredWidth { get; set; } = -1f;
		public virtual float preferredHeight { get; set; } = -1f;
		public virtual int layoutPriority { get; set; } = 1;
	}

	public abstract class LayoutGroup : UIBehaviour, ILayoutElement
	{
		[SerializeField] protected RectOffset m_Padding = new RectOffset();
		[SerializeField] protected TextAnchor m_ChildAlignment;

		public RectOffset padding { get { return m_Padding; } set { m_Padding = value; } }
		public TextAnchor childAlignment { get { return m_ChildAlignment; } set { m_ChildAlignment = value; } }
		protected RectTransform rectTransform { get { return transform as RectTransform; } }
		/// <summary>The active children that take part in the layout.</summary>
		protected List<RectTransform> rectChildren
		{
			get
			{
				List<RectTransform> list = new List<RectTransform>();
				foreach (Transform t in transform)
				{
					RectTransform rt = t as RectTransform;
					if (rt == null || !rt.gameObject.activeInHierarchy) continue;
					LayoutElement e = rt.GetComponent<LayoutElement>();
					if (e != null && e.isActiveAndEnabled && e.ignoreLayout) continue;
					list.Add(rt);
				}
				return list;
			}
		}
		public abstract void CalculateLayoutInputVertical();
		public virtual float minWidth { get { return padding.horizontal; } }
		public virtual float preferredWidth { get { return padding.horizontal; } }
		public virtual float minHeight { get { return padding.vertical; } }
		public virtual float preferredHeight { get { return padding.vertical; } }
		public virtual int layoutPriority { get { return 0; } }
		public abstract void SetLayoutHorizontal();
		public abstract void SetLayoutVertical();
	}

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		public float spacing { get; set; }

		/// <summary>Padding plus each child's preferred size along the axis and the spacing between them.</summary>
		protected float PreferredAlong(int axis)
		{
			List<RectTransform> children = rectChildren;
			float sum = 0f;
			foreach (RectTransform c in children)
			{
				float p = axis == 0 ? LayoutUtility.GetPreferredWidth(c) : LayoutUtility.GetPreferredHeight(c);
				sum += p > 0f ? p : c.rect.size[axis];
			}
			return sum + spacing * Mathf.Max(0, children.Count - 1) + (axis == 0 ? padding.horizontal : padding.vertical);
		}
	}

	public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
	{
		protected HorizontalLayoutGroup() { }
		/// <summary>
		/// Only the width is summed here, so preferredHeight stays the padding alone; in Unity a
		/// horizontal group's preferred height also takes its children's heights into account.
		/// </summary>
		public override float preferredWidth { get { return PreferredAlong(0); } }
		public override void CalculateLayoutInputVertical() { }
		/// <summary>
		/// Children are neither sized nor placed in this stub, while Unity's layout groups position
		/// and size their children here.
		/// </summary>
		public override void SetLayoutHorizontal() { }
		public override void SetLayoutVertical() { }
	}

	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
	{
		protected VerticalLayoutGroup() { }
		/// <summary>
		/// Only the height is summed here, so preferredWidth stays the padding alone; in Unity a
		/// vertical group's preferred width also takes its children's widths into account.
		/// </summary>
		public override float preferredHeight { get { return PreferredAlong(1); } }
		public override void CalculateLayoutInputVertical() { }
		public override void SetLayoutHorizontal() { }
		public override void SetLayoutVertical() { }
	}

	public class GridLayoutGroup : LayoutGroup
	{
		protected GridLayoutGroup() { }
		public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
		public Vector2 spacing { get; set; }
		public int constraintCount { get; set; } = 2;
		public override void CalculateLayoutInputVertical() { }
		public override void SetLayoutHorizontal() { }
		public override void SetLayoutVertical() { }
	}

	public class ContentSizeFitter : UIBehaviour
	{
		public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }
		protected ContentSizeFitter() { }
		public FitMode horizontalFit { get; set; }
		public FitMode verticalFit { get; set; }
		/// <summary>
		/// The rect is never resized in this stub, while Unity's fitter sets the rect to its min or
		/// preferred size.
		/// </summary>
		public virtual void SetLayoutHorizontal() { }
	}

	public class Mask : UIBehaviour
	{
		/// <summary>
		/// Nothing is clipped in this stub, while Unity's Mask hides children outside the graphic.
		/// </summary>
		protected Mask() { }
		public RectTransform rectTransform { get { return transform as RectTransform; } }
		public Graphic graphic { get { return GetComponent<Graphic>(); } }
	}

	public class RectMask2D : UIBehaviour
	{
		protected RectMask2D() { }
		public RectTransform rectTransform { get { return transform as RectTransform; } }
	}

	public class CanvasScaler : UIBehaviour
	{
		public enum ScreenMatchMode { MatchWidthOrHeight = 0, Expand = 1, Shrink = 2 }

		protected CanvasScaler() { }
		/// <summary>
		/// Setting this leaves Canvas.scaleFactor untouched in this stub, while Unity's scaler
		/// applies it to the canvas.
		/// </summary>
		public float scaleFactor { get; set; } = 1f;
		public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);
		public ScreenMatchMode screenMatchMode { get; set; }
	}

	/// <summary>A scroll view: its content moves by code or by drag; the normalized position is read from the content and viewport rects.</summary>
	public class ScrollRect : UIBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
	{
		[Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

		[SerializeField] RectTransform m_Content;
		[SerializeField] RectTransform m_Viewport;
		[SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
		Vector2 dragStartPointer, dragStartContent, lastContentPosition;
		bool dragging, hasLast;

		protected ScrollRect() { }

		public RectTransform content { get { return m_Content; } set { m_Content = value; } }
		public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
		public bool horizontal { get; set; } = true;
		public bool vertical { get; set; } = true;
		public bool inertia { get; set; } = true;
		public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
		public Vector2 velocity { get; set; }
		protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : transform as RectTransform; } }

		/// <summary>The content's rect in the viewport's space.</summary>
		Bounds ContentBounds()
		{
			if (m_Content == null || viewRect == null) return new Bounds();
			Vector3[] corners = new Vector3[4];
			m_Content.GetWorldCorners(corners);
			Bounds b = new Bounds(viewRect.InverseTransformPoint(corners[0]), Vector3.zero);
			for (int i = 1; i < 4; i++) b.Encapsulate(viewRect.InverseTransformPoint(corners[i]));
			return b;
		}
		Bounds ViewBounds() { Rect r = viewRect == null ? new Rect() : viewRect.rect; return new Bounds(r.center, r.size); }

		public Vector2 normalizedPosition
		{
			get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
			set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); }
		}
		public float horizontalNormalizedPosition { get { return GetNormalizedPosition(0); } set { SetNormalizedPosition(value, 0); } }
		public float verticalNormalizedPosition { get { return GetNormalizedPosition(1); } set { SetNormalizedPosition(value, 1); } }

		float GetNormalizedPosition(int axis)
		{
			Bounds content = ContentBounds(), view = ViewBounds();
			if (content.size[axis] <= view.size[axis] || Mathf.Approximately(content.size[axis], view.size[axis]))
				return view.min[axis] > content.min[axis] ? 1f : 0f;
			return (view.min[axis] - content.min[axis]) / (content.size[axis] - view.size[axis]);
		}

		protected virtual void SetNormalizedPosition(float value, int axis)
		{
			if (m_Content == null) return;
			Bounds content = ContentBounds(), view = ViewBounds();
			float hidden = content.size[axis] - view.size[axis];
			float contentMin = view.min[axis] - value * hidden;
			float offset = contentMin - content.min[axis];
			if (Mathf.Abs(offset) <= 0.01f) return;
			Vector3 p = m_Content.localPosition;
			p[axis] += offset;
			m_Content.localPosition = p;
		}

		protected virtual void SetContentAnchoredPosition(Vector2 position)
		{
			if (!horizontal) position.x = m_Content.anchoredPosition.x;
			if (!vertical) position.y = m_Content.anchoredPosition.y;
			m_Content.anchoredPosition = position;
		}

		/// <summary>Raises onValueChanged when the content moved since the last frame, as the engine does.</summary>
		protected virtual void LateUpdate()
		{
			if (m_Content == null) return;
			Vector2 p = m_Content.anchoredPosition;
			// Only a change of anchoredPosition raises the event here. Unity also raises it when
			// the content or view bounds change, and moves the content by inertia and elasticity
			// in LateUpdate, which this stub never does.
			if (hasLast && p != lastContentPosition) m_OnValueChanged.Invoke(normalizedPosition);
			lastContentPosition = p;
			hasLast = true;
		}

		Vector2 PointerInView(PointerEventData eventData)
		{
			Vector2 local;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out local);
			return local;
		}
		public virtual void OnBeginDrag(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null) return;
			dragStartPointer = PointerInView(eventData);
			dragStartContent = m_Content.anchoredPosition;
			dragging = true;
		}
		public virtual void OnDrag(PointerEventData eventData)
		{
			if (!dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null) return;
			// The new position is not clamped or made elastic against the viewport, unlike Unity's
			// Clamped and Elastic movement types.
			SetContentAnchoredPosition(dragStartContent + (PointerInView(eventData) - dragStartPointer));
		}
		public virtual void OnEndDrag(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left) return;
			dragging = false;
		}
	}

	/// <summary>The mesh a graphic builds; nothing is drawn, so it holds no vertices.</summary>
	public class VertexHelper : IDisposable
	{
		public void Clear() { }
		public void Dispose() { }
	}

	public abstract class BaseMeshEffect : UIBehaviour
	{
		protected BaseMeshEffect() { }
		protected Graphic graphic { get { return GetComponent<Graphic>(); } }
		public abstract void ModifyMesh(VertexHelper vh);
	}

	public class Shadow : BaseMeshEffect
	{
		Vector2 distance = new Vector2(1f, -1f);
		protected Shadow() { }
		public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
		public Vector2 effectDistance
		{
			get { return distance; }
			set { distance = new Vector2(Mathf.Clamp(value.x, -600f, 600f), Mathf.Clamp(value.y, -600f, 600f)); }
		}
		public bool useGraphicAlpha { get; set; } = true;
		/// <summary>
		/// No shadow vertices are added in this stub, while Unity's Shadow and Outline copy the
		/// graphic's vertices offset by effectDistance.
		/// </summary>
		public override void ModifyMesh(VertexHelper vh) { }
	}

	public class Outline : Shadow
	{
		protected Outline() { }
	}
}
