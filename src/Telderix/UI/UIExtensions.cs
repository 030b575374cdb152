/*
 * Extension methods that fill pooled UI cell lists from data lists, grey out or restore UI images
 * and buttons, and trim input text to a configured limit. The list helpers reuse existing cells
 * before cloning new ones and hide or destroy whatever is left over. The greying helpers swap the
 * material on every child Image, including inactive ones, and the enable/disable pairs also toggle
 * interactivity, raycasts and sprite effects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgamesocial.constant;
using net.telderix.gecaoshoulie.mgamesocial.context;
using net.telderix.gecaoshoulie.mgamesocial.message.exchange;
using net.telderix.gecaoshoulie.mgamesocial.message.playershop;
using net.telderix.gecaoshoulie.mgamesocial.message.role;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace Telderix.UI
{
	public static class UIExtensions
	{
		public static void DisableAllCells(this List<UICell> usCells)
		{
			for (int i = 0; i < usCells.Count; i++)
			{
                usCells[i].gameObject.SetActiveEfficiently(false);
			}
		}

        public static void ActivateUICellForMechaEntity(this List<UICell> usCells, List<MechaInfo> mechaList)
        {
            // Cells are filled in order and only non-empty mechas use one up. For example, [A,
            // empty, B] with three cells puts A in cell 0 and B in cell 1, and leaves cell 2 as it
            // was.
            for (int i = 0, j = 0; j < usCells.Count && i < mechaList.Count; i++)
            {
                if (!mechaList[i].IsNullOrEmptyMecha())
                {
                    usCells[j].gameObject.SetActive(true);
                    usCells[j].SetContent(mechaList[i]);
                    j++;
                }
            }
        }

		public static void DisableAllCells(this UIListBase list)
		{
			list.Cells.ForEach((UICell i) => i.gameObject.SetActiveEfficiently(false));
		}

		public static void AddByObjectPool<T>(this UIListBase uiList, List<T> dataList)
		{
			// Existing cells are reused, extra items grow the list through Add, and surplus cells
			// are hidden. For example, 5 cells and 3 items fill cells 0 to 2 and hide cells 3 and
			// 4.
			for (int i = 0; i < dataList.Count; i++)
			{
				if (i < uiList.Cells.Count)
				{
					uiList.Cells[i].gameObject.SetActiveEfficiently(true);
					uiList.Cells[i].SetContent(dataList[i]);
				}
				else
				{
					uiList.Add(dataList[i]);
				}
			}
			for (int i = dataList.Count; i < uiList.Cells.Count; i++)
			{
				uiList.Cells[i].gameObject.SetActiveEfficiently(false);
			}
		}

		/// <summary>
		/// This is a coroutine, so it only runs when passed to StartCoroutine. Reused cells fill at
		/// once, while each new cell waits 0.1 s before it is added.
		/// </summary>
		public static IEnumerator AddByObjectPoolOneByOne<T>(this UIListBase uiList, List<T> dataList)
		{
			// Every cell is hidden first, so cells beyond the data stay hidden without a trailing
			// loop.
			uiList.DisableAllCells();
			for (int i = 0; i < dataList.Count; i++)
			{
				if (i < uiList.Cells.Count)
				{
					uiList.Cells[i].gameObject.SetActive(true);
					uiList.Cells[i].SetContent(dataList[i]);
				}
				else
				{
					yield return new WaitForSeconds(0.1f);
					uiList.Add(dataList[i]);
				}
			}
		}

		public static void AddAfterClearAllCells<T>(this UIListBase uiList, List<T> dataList)
		{
			uiList.Clear();
			for (int i = 0; i < dataList.Count; i++)
			{
				uiList.Add(dataList[i]);
			}
		}

		public static void GreyOutAllImages(this RectTransform me)
		{
			Image[] componentsInChildren = me.GetComponentsInChildren<Image>(true);
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				componentsInChildren[i].material = UIMappings.GreyMaterial;
			}
		}

		public static void ColorInAllImages(this RectTransform me)
		{
			Image[] componentsInChildren = me.GetComponentsInChildren<Image>(true);
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				// A null material makes the Image fall back to its default material.
				componentsInChildren[i].material = null;
			}
		}

		/// <summary>
		/// Greys every Image under the object, inactive ones included.
		/// </summary>
		public static void SetGrey4UIImage(this GameObject me)
		{
			me.GetComponent<RectTransform>().GreyOutAllImages();
		}

		/// <summary>
		/// Gives every Image under the object its default material back.
		/// </summary>
		public static void SetNormal4UIImage(this GameObject me)
		{
			me.GetComponent<RectTransform>().ColorInAllImages();
		}

		public static void DisableUISelectable(this Selectable me)
		{
			me.interactable = false;
			me.GetComponent<RectTransform>().GreyOutAllImages();
		}

		public static void EnableUISelectable(this Selectable me)
		{
			me.interactable = true;
			me.GetComponent<RectTransform>().ColorInAllImages();
		}

		public static void DisableButton(this ButtonSimple me)
		{
			Image[] componentsInChildren = me.GetComponentsInChildren<Image>(true);
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				componentsInChildren[i].raycastTarget = false;
				componentsInChildren[i].material = UIMappings.GreyMaterial;
			}
			// The button itself is greyed again here; it has no Image children.
			me.GetComponent<RectTransform>().GreyOutAllImages();
		}

		public static void EnableButton(this ButtonSimple me)
		{
			// Only the button's own Image gets raycasts back, while DisableButton turned them off
			// on every child Image.
			me.GetComponent<Image>().raycastTarget = true;
			me.GetComponent<RectTransform>().ColorInAllImages();
		}

		public static void DisableUguiButtonWithUIFx(this Button me)
		{
            me.DisableUISelectable();
			var fxComps = me.GetComponentsInChildren<UISpriteAnimationFxLoader>(true);
			for (int i = 0; i < fxComps.Length; i++)
			{
				fxComps[i].enabled = false;
			}
			var spriteAnimations = me.GetComponentsInChildren<SpriteAnimation>(true);
			for (int i = 0; i < spriteAnimations.Length; i++)
			{
				spriteAnimations[i].Stop();
			}
		}

		public static void EnableUguiButtonWithUIFx(this Button me)
		{
            // This must run before the loop, because it resets every child material to null. The
            // loop then puts the additive material back on the animated images.
            me.EnableUISelectable();
			var fxComps = me.GetComponentsInChildren<UISpriteAnimationFxLoader>(true);
			for (int i = 0; i < fxComps.Length; i++)
			{
				fxComps[i].enabled = true;
			}
			var spriteAnimations = me.GetComponentsInChildren<SpriteAnimation>(true);
			for (int i = 0; i < spriteAnimations.Length; i++)
			{
				spriteAnimations[i].Play();
				var img = spriteAnimations[i].GetComponent<Image>();
				img.material = UIMappings.UIFxAdditiveMaterial;
			}
		}

		//clone一个 cell，给参数list中的数据各填充一个，正确设置parent，激活。
		public static void ClearAndFill<T>(this UICell cell, List<T> list, Action<UICell> cellFilter=null)
		{
			// The template is hidden first so the loop below skips it and keeps it. Destroy is
			// deferred, so child indices stay stable during the loop.
			cell.gameObject.SetActive(false);
			for (int i = 0; i < cell.transform.parent.childCount; i++) {
				if (cell.transform.parent.GetChild (i).gameObject.activeSelf) {
					UnityEngine.Object.Destroy (cell.transform.parent.GetChild (i).gameObject);
				}
			}

			for (int i = 0; list != null && i < list.Count; i++)
			{
				UICell clone = UnityEngine.Object.Instantiate(cell);
				clone.gameObject.SetActive(true);
				clone.transform.SetParent(cell.transform.parent, false);
				clone.SetContent(list[i]);
				if (cellFilter != null)
				{
					cellFilter(clone);
				}
			}
		}

		//listData 默认要有一个cell 原始cell不参与list数据填充                                               
		public static void ClearAndFillVertical<T>(this UICell cell, List<T> listData, Action<UICell> cellFilter=null)
		{
			// Child 0 of the parent is taken as the template, and children 1 onward are the filled
			// cells.
			cell.gameObject.SetActive(false);
			Transform trans_Content = cell.transform.parent;
			int cloneCellCount = trans_Content.childCount - 1;
			for (int i=0;i<listData.Count;i++)
			{
				int currentChildNo = i + 1;
				UICell clone = null;
				// New clones are appended at the end and named by their running count.
				if (currentChildNo > cloneCellCount)
				{
					clone = UnityEngine.Object.Instantiate(cell);
					cloneCellCount++;
					clone.gameObject.name="No."+cloneCellCount;                     
				}
				else 
				{
					clone = trans_Content.GetChild(currentChildNo).GetComponent<UICell>();
				}
				clone.gameObject.SetActive(true);            
				clone.transform.SetParent(trans_Content, false);

				clone.SetContent(listData[i]);
				if(cellFilter!=null)
				{
					cellFilter(clone);
				}
			}

			// Here the list had 2 items and the parent had 4 children. Clones 1 and 2 were
			// refilled, and this loop runs with i = 2 and destroys child 3.
			for (int i=listData.Count;i<trans_Content.childCount-1;i++)
			{
				int currentChildNo = i + 1;
				UnityEngine.Object.Destroy(trans_Content.GetChild(currentChildNo).gameObject);
			}
		}

		//listData 默认要有一个cell 原始cell不参与list数据填充                                               
		public static void ClearAndFillHorizontal<T>(this UICell cell, List<T> listData, int fixedRows, int colsPerPage,Action<UICell> cellFilter = null)
		{
			cell.gameObject.SetActive(false);
			Transform trans_Content = cell.transform.parent;
			// Children from index 2 upward are removed, so only children 0 and 1 remain and child
			// 1 is reused as the first slot. DestroyImmediate is used so childCount is correct
			// right away.
			for (int i = trans_Content.childCount - 2; i >= 1; i--)
			{
				int currentChildNo = i + 1;
				UnityEngine.Object.DestroyImmediate(trans_Content.GetChild(currentChildNo).gameObject);
			}
			int cloneCellCount = trans_Content.childCount - 1;
			int pageSize = fixedRows * colsPerPage;
			// For example, 2 rows of 3 columns with 8 items give pageSize 6, pageCount 2 and a
			// grid 6 columns wide. Row 0 then holds items 0 to 2 and 6 to 8, and row 1 holds items
			// 3 to 5 and 9 to 11, with items 8 and above empty. An empty list gives no slots and a
			// constraint of 1.
			int pageCount = Mathf.CeilToInt((float)listData.Count / pageSize);
			GridLayoutGroup glg = cell.GetComponentInParent<GridLayoutGroup>();
			glg.constraintCount = Mathf.Max(1, pageCount * colsPerPage);
			for (int i = 0; i < fixedRows; i++)
			{
				for (int j = 0; j < pageCount; j++)
				{
					for (int k = 0; k < colsPerPage; k++)
					{
						// t picks the data for row i, page j and column k, while the child slot
						// follows grid order. Slots past the data get null content, so all
						// fixedRows*pageCount*colsPerPage slots exist.
						int t = i * colsPerPage + k + j * pageSize;//数据序列
						int currentChildNo = i * pageCount * colsPerPage + j * colsPerPage + k + 1;
						UICell clone = null;
						if (currentChildNo > cloneCellCount)
						{
							clone = UnityEngine.Object.Instantiate(cell);
							cloneCellCount++;
						}
						else
						{
							clone = trans_Content.GetChild(currentChildNo).GetComponent<UICell>();
						}
						clone.gameObject.SetActive(true);
						clone.transform.SetParent(trans_Content, false);
						if (t < listData.Count)
						{
							clone.SetContent(listData[t]);
						}
						else
						{
							clone.SetContent(null);
						}

						if (cellFilter != null)
						{
							cellFilter(clone);
						}
					}
				}
			}
		}



		public static void CutOffExtraInputText(this InputField me, string configKey, string text)
		{
			// Nothing changes when no config row has this key.
			TcommCommconf4Proto conf = TcommCommconf4ProtoArrayCsvHelper.GetList().Find(c => c.keyName == configKey);
			if (conf != null)
			{
				int limit = StringUtil.ToInteger(conf.valueStr);
				me.characterLimit = limit;

				// Truncation counts GBK bytes, while characterLimit counts characters. With a
				// limit of 4, three two-byte characters (6 bytes) are cut to the first 4 bytes,
				// leaving two characters.
				var encoding = Encoding.GetEncoding("GBK");
				if (encoding != null)
				{
					var bs = encoding.GetBytes(text);
					if (bs.Length > limit)
					{
						string newText = encoding.GetString(bs, 0, limit);//去掉后面的乱码
						me.text = newText;
					}
				}
			}
		}
	}
}
