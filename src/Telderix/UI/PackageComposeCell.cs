/*
 * One entry in the compose window's list of items that can be combined. SetContent takes a Data
 * holding the item and a selected flag, draws the icon, quality frame, count and item effect, and
 * shows or hides the selection marker from that flag. A click passes the item to the enclosing
 * PackageComposeWindow, which rebuilds the list. The marker therefore moves through fresh Data
 * rather than being toggled by the cell itself.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class PackageComposeCell : UICell
    {
        private Transform tran;

        private Image bgImage;

        private CaltariaTextExt countTextExt;

        private Image iconImage;

        private Image selectedIconImage;

        private GameObject itemEffect;
        private ButtonSimple button;

        private Data cellData;

        private PackageComposeWindow _hostWindow;

        /// <summary>
        /// Built per row by the compose window. hasSelected is true when the row's item id equals
        /// the window's current choice.
        /// </summary>
        public class Data
        {
            public BackPackItemInfo backPackItemInfo;
            public bool hasSelected;
        }

        /// <summary>
        /// 获取背包道具id
        /// </summary>
        /// <returns>The backpack item identifier.</returns>
        public int GetBackpackItemId()
        {
            // Returns 0 before SetContent has run or when the data carries no item, so callers can
            // treat 0 as no item.
            if (cellData != null && cellData.backPackItemInfo != null)
            {
                return cellData.backPackItemInfo.itemId;
            }
            return 0;
        }

        private PackageComposeWindow hostWindow {
            get
            {
                // Looked up once on first use through the parent hierarchy and then cached, so
                // clicks reach a window only if the cell sits under a PackageComposeWindow.
                if (_hostWindow == null)
                {
                    _hostWindow = GetComponentInParent<PackageComposeWindow>();
                }
                return _hostWindow;
            }
        }

        protected override void Init()
        {
            base.Init();
            tran = transform;
            bgImage = transform.GetComponent<Image>();
            countTextExt = tran.GetChildComponent<CaltariaTextExt>("Count");
            iconImage = tran.GetChildComponent<Image>("Icon");
            selectedIconImage = tran.GetChildComponent<Image>("SelectedIcon");
            button = transform.GetComponent<ButtonSimple>();
            // The click handler is registered only here, so repeated SetContent calls do not add
            // more listeners.
            button.AppendClick(OnClickedBackPackItemInfo);
        }


        public override void SetContent(params object[] args)
        {
            cellData = (Data)args[0];
            button.enabled = true;
            iconImage.enabled = true;
            iconImage.sprite = PackageUtil.GetIconOfBackpackItem(cellData.backPackItemInfo.itemId);
            bgImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(cellData.backPackItemInfo.itemId);
            bgImage.SetNativeSize();
            countTextExt.SetText(cellData.backPackItemInfo.itemCount.ToString());
            EffectUtils.LoadItemEffect(cellData.backPackItemInfo.itemId, this.transform, cellData.backPackItemInfo.itemCount, true);
            // Both branches set the marker explicitly, because a reused cell object may still show
            // the marker from its earlier content.
            if (cellData.hasSelected)
            {
                SetSelectedState();
            }
            else
            {
                CancelSelectedState();
            }
        }

        private void SetSelectedState()
        {
            selectedIconImage.gameObject.SetActiveEfficiently(true);
        }

        private void CancelSelectedState()
        {
            selectedIconImage.gameObject.SetActiveEfficiently(false);
        }

        private void OnClickedBackPackItemInfo()
        {
            this.hostWindow.SetSelectedComposeBackpackItem(this.cellData.backPackItemInfo);
        }
    }
}
