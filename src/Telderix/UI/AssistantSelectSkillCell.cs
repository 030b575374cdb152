/*
 * Toggle cell that shows an assistant's avatar, active skill icon and skill text, and reports
 * selection changes to the owner's callback together with the assistant id.
 */
namespace Telderix.UI
{
    using Telderix.Common;
    using net.telderix.gecaoshoulie.mgameproto.assistant;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public class AssistantSelectSkillCell : UICell
    {
        private Image assistantAvatarImage;
        private AssistantSkillCell skillCell;
        private Toggle skillToggle;
        private AssistantInfo assistantInfo;
        private Text skillDescriptionText;
        /// <summary>
        /// Replaced from Data on every SetContent; receives the assistant id and the new toggle
        /// state.
        /// </summary>
        private Action<int, bool> onSkillSelectStateChanged;

        protected override void Init()
        {
            this.assistantAvatarImage = this.rectTransform.GetChildComponent<Image>("Content/AssistantAvatar/Avatar");
            this.skillCell = this.rectTransform.GetChildComponent<AssistantSkillCell>("Content/CheckedSkill/Skill");
            this.skillToggle = this.rectTransform.GetChildComponent<Toggle>("Content");
            this.skillDescriptionText = this.rectTransform.GetChildComponent<Text>("Content/SkillDescription");
        }

        public override void SetContent(params object[] args)
        {
            Data data = (Data)args[0];
            this.assistantInfo = data.assistantInfo;
            this.onSkillSelectStateChanged = data.onSkillSelectStateChanged;
            bool isSelected = data.isSelected;

            // Listeners are removed before isOn is set, so setting the selection from data never
            // calls the callback, neither for this assistant nor for whatever assistant the reused
            // cell showed before.
            this.skillToggle.onValueChanged.RemoveAllListeners();

            this.assistantAvatarImage.sprite = AssistantUtil.GetAssistantIcon(assistantInfo.assistantId);
            this.skillCell.SetContent(this.assistantInfo.ActiveSkill);

            this.skillToggle.isOn = isSelected;
            // Text is "name:description", with the numeric description taken at level 1.
            this.skillDescriptionText.text = string.Format("{0}:{1}", HeroGrowUtil.GetSkillName(assistantInfo.ActiveSkill), HeroGrowUtil.GetNumberDescritionOfSkill(assistantInfo.ActiveSkill, 1));
            this.skillToggle.onValueChanged.AddListener(OnSkillToggleValueChanged);
        }

        private void OnSkillToggleValueChanged(bool isOn)
        {
            // The callback may be null, in which case toggling only changes the visual state.
            if (this.onSkillSelectStateChanged != null)
            {
                this.onSkillSelectStateChanged(this.assistantInfo.assistantId, isOn);
            }
        }

        public class Data
        {
            public AssistantInfo assistantInfo;
            public bool isSelected;
            public Action<int, bool> onSkillSelectStateChanged;
        }
    }
}
