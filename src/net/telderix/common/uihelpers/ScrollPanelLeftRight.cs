/*
 * Lays out added items in a horizontal grid that fills column by column. Item n goes to row n %
 * rows and column n / rows, offset from firstItemPos by nextCol per column and nextRow per row.
 * After each add the content is resized horizontally to reach the latest column. contentGo is
 * found in Awake from contentXPath and receives every item.
 */
using net.telderix.common.activity;
using net.telderix.common.entities;
using net.telderix.common.event_manager;
using net.telderix.common.strings;
using UnityEngine;
using System;
using System.Collections.Generic;

namespace net.telderix.common.uihelpers{
/**
 * 滚动视图，水平方向
 */
public class ScrollPanelLeftRight : MonoBehaviour {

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
	public float verticalBarWidth ;

	/// <summary>
	/// Must be non-zero, or the % and / in AddItem throw DivideByZeroException.
	/// </summary>
	public int rows = 1;
	
	// Use this for initialization
	void Awake () {
		contentGo = this.gameObject.transform.Find(this.contentXPath);
	}
	
	public bool AddItem(GameObject go){
		// Returns false and adds nothing while itemPrefabPath is empty.
		if(String.IsNullOrEmpty(this.itemPrefabPath)){
			if(BLDebug.isLogErrorEnabled){
				BLDebug.LogError(this+"|没有设置item|");
			}
			return false;
		}
		go.transform.SetParent(this.contentGo);
		// With rows 2, the fourth item (index 3) lands in row 1, column 1.
		int rowNum = curItemNum%rows;
		int colNum = curItemNum/rows;

		Vector2 lastPos = firstItemPos;
		lastPos.x += colNum*nextCol;
		lastPos.y += rowNum*nextRow;

		RectTransform rt =go.GetComponent<RectTransform>();
		rt.anchorMin = this.firstItemAnchorMin;
		rt.anchorMax = this.firstItemAnchorMax;
		rt.anchoredPosition = lastPos;
		rt.sizeDelta = this.firstSizeDelta;

		// Width is the column offset plus one item width plus the bar. For example, nextCol 120 at
		// column 2 gives 240 + sizeDelta.x + verticalBarWidth. Abs keeps the width positive when
		// nextCol is negative.
		this.contentGo.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Mathf.Abs(lastPos.x-firstItemPos.x) + firstSizeDelta.x+this.verticalBarWidth);

		this.items.Add(go);
		this.curItemNum ++;
		return true;
	}
}
}
