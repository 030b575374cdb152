/*
 * Full-screen recharge store window that shows the player's VIP progress above a four-column grid
 * of purchasable products. Opening the window, or a charge-info change, calls
 * IAPGetFirstChargeInfo4CallBack with OnRequestFirstChargeSucceed as the callback, and that
 * callback runs UpdateUI to rebuild the VIP panel and the product list. SetInnerContent records a
 * target product type beforehand. After each rebuild a 0.2 second timer scrolls the grid and, for
 * a non-Normal target, presses that product's pay button. A VIP info event updates the panel
 * directly before asking for the same rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltariaUtilityLib.Math;
using net.telderix.common;
using net.telderix.gecaoshoulie.mfest.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Assets;
using Telderix.Common;
using Telderix.Components;
using Telderix.Core;
using Telderix.UI.RedPoint;

namespace Telderix.UI
{
    public class IOSIAPWindow : FullScreenWindow
    {
        /// <summary>
        /// Number of grid columns, used both to launch the grid and to count rows when sizing its
        /// content.
        /// </summary>
        private const int column = 4;
        private UIGrid grid;
        private VipInfoPanel vipInfoPanel;
        private ScrollRect scroll;
        /// <summary>
        /// Product type to focus after the grid is built; Normal means no focus, only a scroll back
        /// to the origin.
        /// </summary>
        private IAPProductType targetType;
        protected override void InitUI()
        {
            vipInfoPanel = tran.GetChildComponent<VipInfoPanel>("VipInfoPanel");
            grid = tran.GetComponentInChildren<UIGrid>();
            scroll = grid.GetComponent<ScrollRect>();
            tran.GetChildComponent<ButtonSimple>("TopBar/Back").AppendClick(Close);
        }

        protected override void OnOpened()
        {
            ClearContent();
            // The grid is filled only through the callback passed here, which runs UpdateUI.
            IAPManager.Instance.IAPGetFirstChargeInfo4CallBack(OnRequestFirstChargeSucceed);
        }

        protected override void OnClosed()
        {


        }

        protected override void RegisterEvent()
        {
            // Each listener must be removed in UnregisterEvent with the same event name and
            // handler, or it stays attached after the window unregisters.
            CaltariaUnityEventManager.AddListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipInfoChanged);
            CaltariaUnityEventManager.AddListener<DataNotifyUpdateChargeInfoChanged>("OnDataNotifyUpdateChargeInfoChanged", OnChargeInfoChanged);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyVipInfoChanged>("OnDataNotifyVipInfoChanged", OnVipInfoChanged);
            CaltariaUnityEventManager.RemoveListener<DataNotifyUpdateChargeInfoChanged>("OnDataNotifyUpdateChargeInfoChanged", OnChargeInfoChanged);
        }

        public override void RefreshContent() 
        {
            UpdateUI();
        }

        public override void ClearContent()
        {
            vipInfoPanel.ClearContent();
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent();

        }

        /// <summary>
        /// Stores the caller's target type and returns this window. data must be null or a boxed
        /// int; a boxed value of any other type makes the unboxing cast throw.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            var container=RedPointUtility.HasAnyRechargeRedPoint();
            // Records a login persistence flag whenever any recharge red point is showing.
            if (container)  GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("RechargeWinRedPoint", true);
            if (data==null)
            {
                targetType = IAPProductType.Normal;
            }
            else
            {
                targetType = (IAPProductType)(int) data;
            }
            return this;
        }

        private void OnChargeInfoChanged(DataNotifyUpdateChargeInfoChanged info)
        {
            // SetContent runs first; the callback requested next then triggers a full UpdateUI.
            SetContent();
            IAPManager.Instance.IAPGetFirstChargeInfo4CallBack(OnRequestFirstChargeSucceed);
        }
        private void OnVipInfoChanged(DataNotifyVipInfoChanged changed)
        {
            PlayerVipInfo vipInfo = changed.vipInfo;
            // The panel is updated from the event's info at once; UpdateUI later refreshes it
            // again from UserInfoManager.
            vipInfoPanel.UpdateVipInfo(vipInfo);
            IAPManager.Instance.IAPGetFirstChargeInfo4CallBack(OnRequestFirstChargeSucceed);

        }


        private void OnRequestFirstChargeSucceed(IAPGetFirstChargeInfoProtoBufResponse rsp)
        {
            UpdateUI();
        }

        /// <summary>
        /// Rebuilds everything in order: VIP panel from UserInfoManager, the filtered and sorted
        /// product list, grid launch, content height, delayed positioning, then the VIP rights
        /// button.
        /// </summary>
        private void UpdateUI()
        {
            // 更新VIP信息
            PlayerVipInfo vipInfo = UserInfoManager.Instance.GetVipInfo();
            vipInfoPanel.UpdateVipInfo(vipInfo);
            // 更新礼包
            List<IAPUICell.Data> werks = new List<IAPUICell.Data>();
            int totalItemCount = IAPUtil.GetIAPTotalItemCountOfTable();
            // Walks every table index; ids of zero or less and products with sort weight 0 are
            // skipped.
            for (int i = 0; i < totalItemCount; i++)
            {
                var iapItemId = IAPUtil.GetProductIdBaseOnReleaseZoneAndPlatform(i);
                if (iapItemId <= 0) continue;
                IAPProductType iapProductType = (IAPProductType) IAPUtil.GetIapMark(iapItemId);
                bool hasChargedYet = IAPManager.Instance.HasBoughtThisProductYet(iapItemId);
                int sortWeight = IAPUtil.GetIapProductSortWeight(iapItemId);
                var conData = new IAPUICell.Data
                {
                    iapItemId = iapItemId,
                    isCharged = hasChargedYet,
                    itemType = iapProductType
                };
                if (sortWeight == 0) continue;
                // Normal products are always listed; Monthly and Lifelong ones only while their
                // card status is not true; any other type is dropped.
                if (iapProductType == IAPProductType.Normal)
                {
                    werks.Add(conData);
                    continue;
                }

                if (iapProductType == IAPProductType.Monthly)
                {
                    var cardStatus = ActivityManager.Instance.GetMonthCardStatus();
                    if (cardStatus == true) continue;
                    werks.Add(conData);
                    continue;
                }

                if (iapProductType == IAPProductType.Lifelong)
                {
                    var cardStatus1 = ActivityManager.Instance.GetPermanentCardStatus();
                    if (cardStatus1 == true) continue;
                    werks.Add(conData);
                }
            }
            werks.Sort(IAPUtil.SortIapItemAlgorithm);
            // Inertia stays off until AdjustPositionAndCallPay turns it back on after the delay.
            grid.scrollRect.inertia = false;
            grid.Launch(column, werks.Count, werks.ToArray());
            // 调整内容
            if (werks.Count > 0)
            {
                RectTransform rectTransform = grid.transform.GetChildComponent<RectTransform>("Mask/Root");
                Vector2 sizeDelta = rectTransform.sizeDelta;
                // Row count is the item count divided by column, rounded up: 9 items give 9 / 4 =
                // 2 with remainder 1, so 3 rows.
                int count = werks.Count / column;
                count = werks.Count % column != 0 ? count + 1 : count;
                // Height is both borders plus each row's cell height and spacing, minus the
                // spacing after the last row, taking every cell's height from the first cell.
                sizeDelta.y = grid.border.y * 2f + (grid[0, 0].Size.y + grid.space.y) * count - grid.space.y;
                rectTransform.sizeDelta = sizeDelta;
            }

            // The positioning and pay call run 0.2 seconds after the grid is launched, not
            // immediately.
            TimeOut.Create(gameObject, () =>
            {
                AdjustPositionAndCallPay();
            }, 0.2f).Lanuch();

            // Listeners are cleared first because UpdateUI runs on every rebuild; without this
            // each run would add another close-and-show handler.
            vipInfoPanel.vipRightBtn.onClick.RemoveAllListeners();
            vipInfoPanel.vipRightBtn.onClick.AddListener(() =>
            {
                Close();
                CaltariaWinManager.Show<VipRightWindow>();
            });
        }
        /// <summary>
        /// For a non-Normal target, finds the first cell whose data has that type; if one exists
        /// the grid moves to a fixed offset and that cell's pay button is pressed, otherwise the
        /// grid returns to the origin as in the Normal case.
        /// </summary>
        void AdjustPositionAndCallPay()
        {
            grid.scrollRect.inertia = true;
            if (targetType == IAPProductType.Normal)
            {
                grid.SetPosition(Vector2.zero);
            }
            else
            {
                var targetCell = grid.Find<IAPUICell>(tmp => tmp.cellData.itemType == targetType);
                if (targetCell == null)
                {
                    grid.SetPosition(Vector2.zero);
                }
                else
                {
                    grid.SetPosition(new Vector2(0, 218));
                    targetCell.OnClickedPayButton();
                }
            }
        }


    }
}
