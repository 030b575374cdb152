/*
 * Shows the current team's pending join applications in a vertical list and mirrors the team's
 * auto-accept flag in a checkbox. Both are read from the TeamRaidManager singleton. The list is
 * rebuilt from scratch each time content is set and again on every "TeamApplicationChanged" event,
 * so changes the manager makes elsewhere show up here. The buttons and checkbox only forward
 * requests to the manager; the dialog keeps no application state of its own.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.teamraid;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    //审核列表
    public class TeamApplicationListDialog : Dialog
    {
        private UIListVertical list;
        private UICheckBox autoJoinCheckBox;

        public TeamApplicationListDialog(){}

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("Root/Header/CloseBtn").AppendClick(Close);

            tran.GetChildComponent<ButtonSimple>("Root/Content/Refuse").AppendClick(OnRefuseAllButtonClicked);
            list = tran.GetChildComponent<UIListVertical>("Root/Content/ApplyList");

            autoJoinCheckBox = transform.GetChildComponent<UICheckBox>("Root/CheckBox");
            // The handler ignores the bool it receives and asks the manager to toggle the mode, so
            // the box and the manager's flag are meant to change together.
            autoJoinCheckBox.onSeleced.AddListener(OnAutoJoinCheckBoxSelected);
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            // Pairs with the RemoveListener in UnregisterEvent, and both run after the base call.
            CaltariaUnityEventManager.AddListener("TeamApplicationChanged", OnTeamApplyChanged);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();
            CaltariaUnityEventManager.RemoveListener("TeamApplicationChanged", OnTeamApplyChanged);
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Clearing first keeps repeated refreshes from appending duplicate rows.
            list.Clear();
            var mesgs = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetApplicationMessages();
            for (int i = 0; i < mesgs.Count; i++)
            {
                list.Add(mesgs[i]);
            }
            var info = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCurrentTeamInfo();
            // isAutoAccept is numeric, and any value above zero counts as on: 1 ticks the box and
            // 0 clears it.
            autoJoinCheckBox.Select = info.isAutoAccept > 0;
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }

        void OnRefuseAllButtonClicked()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.RefuseAllApplications();
        }

        void OnAutoJoinCheckBoxSelected(bool autoJoin)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.TeamRaidSwitchAutoJoinMode();
        }

        void OnTeamApplyChanged()
        {
            // Null is fine here because SetInnerContent never reads its argument.
            SetInnerContent(null);
        }
    }
}
