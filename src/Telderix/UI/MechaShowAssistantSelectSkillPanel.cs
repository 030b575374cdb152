/*
 * Shows the assistant skill selection panel inside a mecha display only when the given fight type
 * allows assistants and some assistant has an active skill; otherwise the panel is hidden. The
 * FightTypeInfo given to SetContent is kept so that the choose-changed event, listened to only
 * while enabled, can rebuild the panel for the same fight type. Clicking a skill slot opens
 * AssistantSelectSkillWindow with no data.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using Telderix.Common;
using System;

namespace Telderix.UI
{
    public class MechaShowAssistantSelectSkillPanel : UIPanel
    {
        private AssistantSelectedSkillPanel selectedSkillPanel;
        private FightTypeInfo fightTypeInfo;

        public MechaShowAssistantSelectSkillPanel()
        {
        }

        public override void InitUI()
        {
            this.selectedSkillPanel = MonoExt.GetChildComponent<AssistantSelectedSkillPanel>(this.tran, "AssistantSelectedSkillPanel");
        }

        private void OnEnable()
        {
            // Subscribing on enable and unsubscribing on disable, with the same event name and
            // handler, means a disabled panel does not rebuild on changes.
            Telderix.Common.CaltariaUnityEventManager.AddListener<DataNotifyAssistantChooseChanged>("OnDataNotifyAssistantChooseChanged", this.OnDataNotifyAssistantChooseChanged);
        }

        private void OnDisable()
        {
            Telderix.Common.CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantChooseChanged>("OnDataNotifyAssistantChooseChanged", this.OnDataNotifyAssistantChooseChanged);
        }

        public override void SetContent(object data)
        {
            this.fightTypeInfo = (FightTypeInfo)data;
            // Both checks must pass; if either fails, the sub-panel is hidden instead of filled.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.CanEnableAssistant(this.fightTypeInfo) && GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.HasAnyAssistantActiveSkill())
            {
                this.selectedSkillPanel.Show();
                // The chosen assistant ids are fetched again on each call, so a rebuild shows the
                // current selection.
                this.selectedSkillPanel.SetContent(new AssistantSelectedSkillPanel.Data
                {
                    choosedAssistantIds = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetChooseAssistantIds(),
                    onSkillSlotCellClicked = new Action<int>(this.OnAssistantSkillSlotCellClicked)
                });
            }
            else
            {
                this.selectedSkillPanel.Hide();
            }
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        private void OnAssistantSkillSlotCellClicked(int assistantId)
        {
            CaltariaWinManager.Show<AssistantSelectSkillWindow>(null);
        }

        private void OnDataNotifyAssistantChooseChanged(DataNotifyAssistantChooseChanged notify)
        {
            // Rebuilds with the stored fight type, because the notification itself does not carry
            // one.
            SetContent(fightTypeInfo);
        }
    }
}
