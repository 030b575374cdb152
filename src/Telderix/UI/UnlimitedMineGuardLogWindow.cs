/*
 * Shows the defence log list from UnlimitedMineManager's cached logs, with an empty warning and a
 * revenge button. Opening the window sends SeeDefenceLog and MineGetMyInfo requests, and closing
 * it sends SeeDefenceLog again. The list is redrawn when a my-info event arrives or on a jump. The
 * revenge button asks for the revenge list and opens the revenge window from the callback.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.mine;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.UI {
    public class UnlimitedMineGuardLogWindow : Dialog {
        private Image emptyWarningImage;
        private UIRecycleList guardLogUIList;
        
        public UnlimitedMineGuardLogWindow() {}
        
        protected override void InitUI() {
            var closeButton = MonoExt.GetChildComponent<Button>(tran, "Header/CloseBtn");
            MonoExt.AppendClick(closeButton, Close);
            emptyWarningImage = MonoExt.GetChildComponent<Image>(tran, "Content/EmptyWarning");
            guardLogUIList = MonoExt.GetChildComponent<UIRecycleList>(tran, "Content/List");
            var revengeButton = MonoExt.GetChildComponent<Button>(tran, "Content/RevengeBtn");
            MonoExt.AppendClick(revengeButton, OnClickedRevengeButton);

            // Stays hidden until the first redraw, so the warning never flashes before the logs
            // load.
            emptyWarningImage.gameObject.SetActiveEfficiently(false);
        }

        protected override void OnOpened() {
            // 发送拉取最新信息请求
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.SeeDefenceLog();
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.MineGetMyInfo();
        }
        
        protected override void OnClosed() {
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.SeeDefenceLog();
        }

        protected override void RegisterEvent() {
            CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
        }

        protected override void UnregisterEvent() {
            CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
        }
        
        private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged obj) {
            // Calls SetInnerContent directly, so it redraws only the list from the cache, whereas
            // the jump path goes through SetContent.
            SetInnerContent(null);
        }

        protected override UIWindow SetInnerContent(object data) {
            var defenceLogs = GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.GetMineDefenceLogs();
            // The warning shows exactly when the cached log list has no entries; the list is set
            // either way.
            emptyWarningImage.gameObject.SetActiveEfficiently(defenceLogs.Count <= 0);
            guardLogUIList.SetContent(defenceLogs);
            
            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict) {
            SetContent(null);
        }

        /// <summary>
        /// Left empty, so only the my-info event or a jump redraws this window.
        /// </summary>
        public override void RefreshContent() {
           
        }

        public override void ClearContent() {

        }

        private void OnClickedRevengeButton() {
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.MineGetRevengeList4CallBack(OnRetrievedRevengeList);
        }

        /// <summary>
        /// The response is not read here; the revenge window opens with null data once the request
        /// completes.
        /// </summary>
        private void OnRetrievedRevengeList(MineGetRevengeListProtoBufResponse rsp) {
            CaltariaWinManager.Show<UnlimitedMineRevengeWindow>(null);
        }
    }
}
