// Stand-in for the Unity engine's RectTransform and RectTransformUtility: anchors, pivot, size
// and anchored position, with the rect and corners worked out from them as in the engine (the
// anchored position is kept when the parent's size changes).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class RectTransform : Transform
	{
		public enum Edge { Left = 0, Right = 1, Top = 2, Bottom = 3 }
		public enum Axis { Horizontal = 0, Vertical = 1 }

		Vector3 anchoredPositionValue;
		Vector2 anchorMinValue = new Vector2(0.5f, 0.5f);
		Vector2 anchorMaxValue = new Vector2(0.5f, 0.5f);
		Vector2 pivotValue = new Vector2(0.5f, 0.5f);
		Vector2 sizeDeltaValue = new Vector2(100f, 100f);

		Rect ParentRect()
		{
			RectTransform p = parentValue as RectTransform;
			return p == null ? new Rect(0f, 0f, 0f, 0f) : p.rect;
		}

		/// <summary>The point of the parent's rect that the anchored position counts from.</summary>
		Vector2 AnchorReference()
		{
			Rect pr = ParentRect();
			Vector2 a = anchorMinValue + Vector2.Scale(anchorMaxValue - anchorMinValue, pivotValue);
			return pr.min + Vector2.Scale(a, pr.size);
		}

		internal override Vector3 GetLocalPosition()
		{
			Vector2 r = AnchorReference();
			return new Vector3(anchoredPositionValue.x + r.x, anchoredPositionValue.y + r.y, anchoredPositionValue.z);
		}
		internal override void SetLocalPosition(Vector3 value)
		{
			Vector2 r = AnchorReference();
			anchoredPositionValue = new Vector3(value.x - r.x, value.y - r.y, value.z);
		}
		internal override void CopyPlacement(Transform other)
		{
			RectTransform o = other as RectTransform;
			if (o == null) { base.CopyPlacement(other); return; }
			anchorMinValue = o.anchorMinValue; anchorMaxValue = o.anchorMaxValue; pivotValue = o.pivotValue; sizeDeltaValue = o.sizeDeltaValue;
			anchoredPositionValue = o.anchoredPositionValue;
			localRotation = o.localRotation; localScale = o.localScale;
		}

		public Vector2 anchoredPosition
		{
			get { return new Vector2(anchoredPositionValue.x, anchoredPositionValue.y); }
			set { anchoredPositionValue = new Vector3(value.x, value.y, anchoredPositionValue.z); }
		}
		public Vector3 anchoredPosition3D { get { return anchoredPositionValue; } set { anchoredPositionValue = value; } }
		public Vector2 anchorMin { get { return anchorMinValue; } set { anchorMinValue = value; } }
		public Vector2 anchorMax { get { return anchorMaxValue; } set { anchorMaxValue = value; } }
		public Vector2 pivot { get { return pivotValue; } set { pivotValue = value; } }
		public Vector2 sizeDelta { get { return sizeDeltaValue; } set { sizeDeltaValue = value; } }

		public Rect rect
		{
			get
			{
				Vector2 size = sizeDeltaValue + Vector2.Scale(anchorMaxValue - anchorMinValue, ParentRect().size);
				return new Rect(-Vector2.Scale(pivotValue, size), size);
			}
		}

		/// <summary>The lower left corner relative to the lower left anchor.</summary>
		public Vector2 offsetMin
		{
			get { return anchoredPosition - Vector2.Scale(sizeDeltaValue, pivotValue); }
			set
			{
				Vector2 offset = value - offsetMin;
				sizeDeltaValue -= offset;
				anchoredPosition += Vector2.Scale(offset, Vector2.one - pivotValue);
			}
		}
		/// <summary>The upper right corner relative to the upper right anchor.</summary>
		public Vector2 offsetMax
		{
			get { return anchoredPosition + Vector2.Scale(sizeDeltaValue, Vector2.one - pivotValue); }
			set
			{
				Vector2 offset = value - offsetMax;
				sizeDeltaValue += offset;
				anchoredPosition += Vector2.Scale(offset, pivotValue);
			}
		}

		public void SetSizeWithCurrentAnchors(Axis axis, float size)
		{
			int i = (int)axis;
			Vector2 d = sizeDeltaValue;
			d[i] = size - ParentRect().size[i] * (anchorMaxValue[i] - anchorMinValue[i]);
			sizeDeltaValue = d;
		}

		public void GetLocalCorners(Vector3[] fourCornersArray)
		{
			Rect r = rect;
			fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
			fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
			fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
			fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
		}

		public void GetWorldCorners(Vector3[] fourCornersArray)
		{
			GetLocalCorners(fourCornersArray);
			for (int i = 0; i < 4; i++) fourCornersArray[i] = TransformPoint(fourCornersArray[i]);
		}
	}

	public static class RectTransformUtility
	{
		public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
		{
			return cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
		}

		static Vector3 ScreenToWorld(Vector2 screenPoint, Camera cam, RectTransform rect)
		{
			if (cam == null) return new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
			float distance = Vector3.Dot(rect.position - cam.transform.position, cam.transform.forward);
			return cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, distance));
		}

		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			// This always returns true; Unity returns false when the screen ray misses the
			// rectangle's plane. With a camera, the point is also placed at the rect's depth along
			// the camera's forward axis, not where the ray meets a tilted rect's plane as in
			// Unity.
			localPoint = rect.InverseTransformPoint(ScreenToWorld(screenPoint, cam, rect));
			return true;
		}

		public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint) { return RectangleContainsScreenPoint(rect, screenPoint, null); }
		public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
		{
			Vector2 local;
			ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local);
			return rect.rect.Contains(local);
		}
	}
}
