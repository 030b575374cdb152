/*
 * Acts as one selectable menu entry. SetContent stores the BaoKuanTeMaiMenuItem, shows its name,
 * and points the red-point child at the item's shop type and item id. A click passes the cell
 * itself to the item's onClick. The owner toggles the highlight through SetSelection and
 * CancelSelection.
 */
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 爆款特卖菜单格子
    /// </summary>
    public class BaoKuanTeMaiMenuCell : UICell
    {
        /// <summary>
        /// Public, and onClick receives this cell, so the handler can read the chosen entry from
        /// here.
        /// </summary>
        public BaoKuanTeMaiMenuItem item;

        private Telderix.UI.RedPoint.BaoKuanTeMaiMenuCellRedPoint redPoint;

        #region Private Fields

        private Text cellTitleText;

        private GameObject selectFlagObj;

        private bool isInited;

        #endregion Private Fields

        #region Public Methods

        public override void SetContent(params object[] args)
        {
            InitElememt();

            item = (BaoKuanTeMaiMenuItem)args[0];
            cellTitleText.text = item.itemName;
            redPoint.SetTypeId(item.shopType, item.itemId);
        }

        /// <summary>
        /// 取消选中状态
        /// </summary>
        public void CancelSelection()
        {
            selectFlagObj.SetActive(false);
        }

        /// <summary>
        /// 设为选中状态
        /// </summary>
        public void SetSelection()
        {
            selectFlagObj.SetActive(true);
        }

        #endregion Public Methods

        #region Private Methods

        private void InitElememt()
        {
            if (!isInited)
            {
                cellTitleText = transform.GetChildComponent<Text>("Title");
                selectFlagObj = transform.Find("Sel").gameObject;
                // The click handler goes on a ButtonSimple at the cell root and is attached only
                // once, under the isInited guard.
                ButtonSimple btn = transform.GetComponent<ButtonSimple>();
                btn.AppendClick(OnClickMenu);
                redPoint = transform.GetChildComponent<Telderix.UI.RedPoint.BaoKuanTeMaiMenuCellRedPoint>("RedPoint");
                isInited = true;
            }
        }

        private void OnClickMenu()
        {
            // Does nothing before SetContent has set item or when no callback is set.
            if (item != null && item.onClick != null)
                item.onClick(this);
        }

        #endregion Private Methods
    }
}
