/*
 * Revenge dialog that lists the foe players held by UnlimitedMineManager and shows an empty-state
 * image when there are none. The list is rebuilt whenever a mine-area change event or the
 * foe-list-received event fires. SetInnerContent and SetJumpContent each restart a coroutine that
 * keeps requesting the revenge list at the manager's interval. The displayed list is updated only
 * by rereading the manager in those event handlers.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.mine;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 复仇界面
    /// </summary>
    public class UnlimitedMineRevengeWindow : Dialog
    {
        private Image emptyWarningImage;
        private UIListBase foeUIList;

        public UnlimitedMineRevengeWindow() { }

        protected override void InitUI()
        {
            Button closeButton = tran.GetChildComponent<Button>("Header/CloseBtn");
            closeButton.AppendClick(Close);

            emptyWarningImage = tran.GetChildComponent<Image>("Content/EmptyWarning");
            foeUIList = tran.GetChildComponent<UIListBase>("Content/List");

            // The empty warning starts hidden until the first fill decides whether to show it.
            emptyWarningImage.gameObject.SetActiveEfficiently(false);
        }

        protected override void OnOpened()
        {
        
        }

        protected override void OnClosed()
        {
        
        }
        
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged"
                , OnDataNotifyMineAreaInfoChanged);
            // This event has no payload; the handler just rereads the manager's list.
            CaltariaUnityEventManager.AddListener("UnlimitedMineFoeListReceived", OnUnlimitedMineFoeListReceived);
        }
        
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineAreaInfoChanged>("OnDataNotifyMineAreaInfoChanged"
                , OnDataNotifyMineAreaInfoChanged);
            CaltariaUnityEventManager.RemoveListener("UnlimitedMineFoeListReceived", OnUnlimitedMineFoeListReceived);
        }
        
        private void OnDataNotifyMineAreaInfoChanged(DataNotifyMineAreaInfoChanged changed)
        {
            SetContentByDynamicData();
        }
        
        private void OnUnlimitedMineFoeListReceived()
        {
            SetContentByDynamicData();
        }
        
        protected override UIWindow SetInnerContent(object data)
        {
            SetContentByDynamicData();
        
            StopAllCoroutines();
            StartCoroutine(SyncRevengeListRegularly());
        
            return this;
        }
        
        /// <summary>
        /// Rebuilds the list from the manager's current foe list. For example, 3 foes fill 3 cells
        /// and hide the warning, while an empty list shows it.
        /// </summary>
        private void SetContentByDynamicData()
        {
            List<MinePlayerInfo> revengeList = UnlimitedMineManager.Instance.GetFoeList();
        
            foeUIList.AddByObjectPool(revengeList);
            emptyWarningImage.gameObject.SetActiveEfficiently(0 < revengeList.Count ? false : true);
        }
        
        /// <summary>
        /// Unlike SetInnerContent, a jump clears the list without refilling it, so cells reappear
        /// only when the next foe-list or area event arrives.
        /// </summary>
        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            ClearContent();
        
            StopAllCoroutines();
            StartCoroutine(SyncRevengeListRegularly());
        }

        public override void RefreshContent()
        {
        
        }

        public override void ClearContent()
        {
            foeUIList.Clear();
        }
        
        /// <summary>
        /// Sends the first request immediately, then one every SyncRevengeListInterval seconds,
        /// read on each pass. The loop ends only through StopAllCoroutines or deactivation.
        /// </summary>
        private System.Collections.IEnumerator SyncRevengeListRegularly()
        {
            while (true)
            {
                UnlimitedMineManager.Instance.RequestRevengeListIfMineOpen();
                
                yield return new WaitForSeconds(UnlimitedMineManager.Instance.SyncRevengeListInterval);
            }
        }
    }
}
