/*
 * Splits a flat data list into consecutive pages of itemCountPerPage items, each a List<object>,
 * and hands the array of pages to the list component as its content; page changes go through the
 * scroll snap.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
    /// <summary>
    /// 分页
    /// 配合 CaltariaScrollSnap 使用
    /// </summary>
    [RequireComponent(typeof(UIListBaseByAutoLauout))]
    [RequireComponent(typeof(CaltariaScrollSnap))]
    public class UIPageForScrollSnap : MonoBehaviour
    {
        public int itemCountPerPage;
        private UIListBaseByAutoLauout uiList;
        private CaltariaScrollSnap scrollSnap;

        private void Awake()
        {
            uiList = GetComponent<UIListBaseByAutoLauout>();
            scrollSnap = GetComponent<CaltariaScrollSnap>();
        }

        public void SetContent(System.Collections.IList dataList)
        {
            // Ceiling division: 7 items at 3 per page give 6 / 3 + 1 = 3 pages of 3, 3 and 1. An
            // empty list still yields one empty page, and itemCountPerPage 0 throws
            // DivideByZeroException.
            int pages = (dataList.Count - 1) / itemCountPerPage + 1;
            var ps = new object[pages];
            for (int i = 0; i < pages; i++)
            {
                int baseIdx = i * itemCountPerPage;
                List<object> cellDataList = new List<object>();
                for (int j = 0; j < itemCountPerPage; j++)
                {
                    int idx = baseIdx + j;
                    if (idx < dataList.Count)
                    {
                        cellDataList.Add(dataList[idx]);
                    }
                }
                ps[i] = cellDataList;
            }
            uiList.SetContent<object>(ps);
        }

        public void ClearContent()
        {
            uiList.Clear();
        }

        public void SetPage(int page)
        {
            scrollSnap.ChangePage(page);
        }
    }
}
