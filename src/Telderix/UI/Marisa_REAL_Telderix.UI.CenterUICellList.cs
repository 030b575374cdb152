/*
 * Lays out a set of cells inside a FlowLayoutGroup, switching alignment and padding between a
 * one-row setting and a multi-row setting. It sizes the container's height to the rows needed, but
 * never below zoneSize.y. Clear destroys the children and restores the one-row settings, and
 * SetContent always calls it first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI.Extensions;

namespace Telderix.UI
{
	[RequireComponent(typeof(FlowLayoutGroup))]
	public class CenterUICellList : MonoBehaviour
	{
		public Vector2 zoneSize = new Vector2(671f, 228f);

		public TextAnchor whenSingle = TextAnchor.MiddleCenter;

		public TextAnchor whenMultiply;

		public RectOffset singleOffset;

		public RectOffset multiplyOffset;

		public float playDelayTime = 0.5f;

		private FlowLayoutGroup layout;

		private RectTransform rectTransform;

		private void Awake()
		{
			rectTransform = GetComponent<RectTransform>();
			layout = GetComponent<FlowLayoutGroup>();
		}

		public void Clear()
		{
			rectTransform.DestroyAllChildren();
			rectTransform.sizeDelta = new Vector2(zoneSize.x, zoneSize.y);
			layout.childAlignment = whenSingle;
			layout.padding = singleOffset;
		}

		public void SetContent(List<UICell> cells)
		{
			Clear();
			if (cells != null && cells.Count > 0)
			{
				Vector2 size = cells[0].Size;
				// Every cell is assumed to share the first cell's size. For example, a 671-wide
				// zone with 200-wide cells fits 3 per row, so 7 cells need ceil(7/3) = 3 rows.
				int num = Mathf.FloorToInt(zoneSize.x / size.x);
				int num2 = Mathf.CeilToInt(cells.Count / (float)num);
				float num3 = size.y * num2;
				layout.childAlignment = ((num2 <= 1) ? whenSingle : whenMultiply);
				layout.padding = ((num2 <= 1) ? singleOffset : multiplyOffset);
				for (int i = 0; i < cells.Count; i++)
				{
					// Each cell is reparented with its scale and local position reset, so the
					// layout group alone decides where it sits.
					cells[i].transform.parent = base.transform;
					cells[i].transform.localScale = Vector3.one;
					cells[i].transform.localPosition = Vector3.zero;
				}
				// The height is rows times cell height when that reaches the zone height, and the
				// zone height otherwise. For example, 3 rows of 100 gives 300, while 1 row of 100
				// stays at 228.
				rectTransform.sizeDelta = ((num3 >= zoneSize.y) ? new Vector2(rectTransform.sizeDelta.x, size.y * num2) : new Vector2(rectTransform.sizeDelta.x, zoneSize.y));
			}
		}
	}
}
