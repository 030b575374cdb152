/*
 * Places cells in rows from a top-left anchor. AddCell advances the column, and NewRow advances
 * the row and resets the column to zero.
 */
using UnityEngine;
using net.telderix.common.entities;
using net.telderix.common.event_manager;

namespace net.telderix.common.uihelpers{
/**
 * 表格
 */
public class Table : MonoBehaviour {
	int cellCount;

	public float cellWidth = 24f;
	public float cellHeight= 24f;

	public float cellSpacing;
	public float rowSpacing;

	int rowCount;
	int curCellIndex;
	int curRowIndex;


	public bool AddCell(GameObject go){
		go.transform.SetParent(this.gameObject.transform);
		// Each step adds spacing plus size. With width 24 and spacing 4, the third cell (index 2)
		// sits at x 56.
		Vector2 lastPos= new Vector2(curCellIndex*(cellSpacing+cellWidth),curRowIndex*(rowSpacing+cellHeight));
		RectTransform rt =go.GetComponent<RectTransform>();
		rt.anchorMin = new Vector2(0,1);
		rt.anchorMax = new Vector2(0,1);
		rt.anchoredPosition = lastPos;
		this.cellCount ++;
		this.curCellIndex ++;

		return true;
	}

	public void NewRow(){
		this.rowCount++;
		this.curRowIndex++;
		this.curCellIndex = 0;
	}
}
}
