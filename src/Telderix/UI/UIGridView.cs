using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Telderix.UI
{
    /// <summary>
    /// Grid of cells cloned from the first cell under its content ("Mask/Root", else this object),
    /// one per item. Whenever the grid is enabled it asks its owner for the data again through
    /// fillDataAction.
    /// </summary>
    public class UIGridView : MonoBehaviour
    {
        /// <summary>
        /// Called when the grid comes into view; the owner answers with SetContentData.
        /// </summary>
        public Action fillDataAction;

        public UICell cellTemplate;

        private Transform content;
        private readonly List<UICell> cells = new List<UICell>();
        private bool prepared;

        private void Prepare()
        {
            if (prepared)
            {
                return;
            }
            prepared = true;
            content = transform.Find("Mask/Root");
            if (content == null)
            {
                content = transform;
            }
            if (cellTemplate == null)
            {
                cellTemplate = content.GetComponentInChildren<UICell>(true);
            }
            if (cellTemplate != null && cellTemplate.transform.parent == content)
            {
                cellTemplate.gameObject.SetActive(false);
            }
        }

        void Awake()
        {
            Prepare();
        }

        void OnEnable()
        {
            if (fillDataAction != null)
            {
                fillDataAction();
            }
        }

        /// <summary>
        /// Shows one cell per item, reusing the cells already there; cellFilter runs on each filled
        /// cell. Cells beyond the items are hidden.
        /// </summary>
        public void SetContentData<T>(List<T> datas, Action<UICell> cellFilter = null)
        {
            Prepare();
            for (int i = 0; i < datas.Count; i++)
            {
                UICell cell;
                if (i < cells.Count)
                {
                    cell = cells[i];
                }
                else
                {
                    cell = Object.Instantiate(cellTemplate);
                    cell.gameObject.SetActive(true);
                    cell.transform.SetParent(content, false);
                    cell.transform.localScale = Vector3.one;
                    cell.name = i.ToString();
                    cells.Add(cell);
                }
                cell.gameObject.SetActive(true);
                cell.SetContent(datas[i]);
                if (cellFilter != null)
                {
                    cellFilter(cell);
                }
            }
            for (int i = datas.Count; i < cells.Count; i++)
            {
                cells[i].gameObject.SetActive(false);
            }
        }
    }
}
