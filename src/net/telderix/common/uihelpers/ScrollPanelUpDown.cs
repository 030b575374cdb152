using UnityEngine;
using System;
using System.Collections.Generic;

namespace net.telderix.common.uihelpers{
/**
 * 滚动视图，垂直方向（ScrollPanelLeftRight 的竖向版本）
 */
public class ScrollPanelUpDown : MonoBehaviour {

	public string contentXPath = string.Empty;
	public string itemPrefabPath = string.Empty;
	
	List<GameObject> items = new List<GameObject>();

	int curItemNum;
	Transform contentGo;

	public float nextCol;
	public float nextRow;
	public Vector2 firstItemPos;
	public Vector2 firstItemAnchorMin;
	public Vector2 firstItemAnchorMax;
	public Vector2 firstSizeDelta;
	public float horizontalBarHeight ;

	public int cols = 1;
	
	// Use this for initialization
	void Awake () {
		// contentXPath is resolved only once, so changing it after Awake has no effect.
		contentGo = this.gameObject.transform.Find(this.contentXPath);
	}
	
	public bool AddItem(GameObject go){
		if(String.IsNullOrEmpty(this.itemPrefabPath)){
			if(BLDebug.isLogErrorEnabled){
				BLDebug.LogError(this+"|没有设置item|");
			}
			return false;
		}
		go.transform.SetParent(this.contentGo);
		// Items fill each row before moving on to the next. With cols 2, item 5 lands in column 1,
		// row 2. cols must not be 0.
		int colNum = curItemNum%cols;
		int rowNum = curItemNum/cols;

		Vector2 lastPos = firstItemPos;
		lastPos.x += colNum*nextCol;
		lastPos.y += rowNum*nextRow;

		RectTransform rt =go.GetComponent<RectTransform>();
		rt.anchorMin = this.firstItemAnchorMin;
		rt.anchorMax = this.firstItemAnchorMax;
		rt.anchoredPosition = lastPos;
		rt.sizeDelta = this.firstSizeDelta;

		// Height is the offset to the last row plus one item and the bar. Abs allows the usual
		// negative nextRow (rows going down).
		this.contentGo.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, Mathf.Abs(lastPos.y-firstItemPos.y) + firstSizeDelta.y+this.horizontalBarHeight);

		this.items.Add(go);
		this.curItemNum ++;
		return true;
	}
}
}
