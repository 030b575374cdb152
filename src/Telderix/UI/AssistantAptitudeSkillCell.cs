/*
 * Shows one assistant skill slot: the skill icon and background, level text in the level's colour,
 * a skill tooltip and quality sparkle effects, or a lock overlay with a message in place of the
 * icon. SetContent chooses one of three states from Data: unlocked skill, locked slot whose unlock
 * condition the assistant already meets, and locked slot that is not yet reachable. The private
 * Show/Hide helpers switch the icon, background and overlay objects in opposite directions, so
 * each path through SetContent sets their visibility explicitly. PlayNewSkillFx is separate from
 * SetContent and plays only when called from outside.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class AssistantAptitudeSkillCell : UICell
    {
        /// <summary>
        /// Passed as args[0] to SetContent. isLocked selects the overlay path, and passiveSkillSlot
        /// is read only on that path, for the unlock condition and the lock reason.
        /// </summary>
        public class Data
        {
            public int assistantId;
            public int skillId;
            public bool isPassiveSkill;
            public int passiveSkillSlot;
            public bool isLocked;
        }

        private Transform tran;

        private Transform lockStateTransform;

        private CaltariaTextExt lockReasonTextExt;

        private Image skillIconBgImage;

        private Image skillIconImage;

        private CaltariaTextExt skillTypeTextExt;

        private UISpriteAnimationFxLoader itemEffectJinSeSaoGuangFxLoader;

        private UISpriteAnimationFxLoader itemEffectJinSeXingXingFxLoader;

        private UISpriteAnimationFxLoader getNewSkillFxLoader;

        private UISpriteAnimationFxLoader willUnlockNewSkillLoader;

        private Data cellData;

        /// <summary>
        /// Child paths are fixed relative to the cell. SetContent needs all of these, so Init must
        /// run first.
        /// </summary>
        protected override void Init()
        {
            tran = base.transform;
            lockStateTransform = MonoExt.GetChildComponent<Transform>(tran, "LockState");
            lockReasonTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "LockState/LockReasonText");
            skillIconBgImage = MonoExt.GetChildComponent<Image>(tran, "SkillIconBg");
            skillIconImage = MonoExt.GetChildComponent<Image>(tran, "SkillIconBg/SkillIcon");
            skillTypeTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "SkillTypeText");
            this.getNewSkillFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "SetFx");
            this.willUnlockNewSkillLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "CanSetFx");
            itemEffectJinSeSaoGuangFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "SkillIconBg/ItemEffectJinSeSaoGuang");
            itemEffectJinSeXingXingFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "SkillIconBg/ItemEffectJinSeXingXing");
        }

        public override void SetContent(params object[] args)
        {
            this.cellData = (Data)args[0];
            // Level text, colour, icon, background and tooltip are set before branching, so they
            // are current even while the lock overlay hides the icon.
            string skillLevelString = AssistantUtil.GetSkillLevelString(this.cellData.skillId);
            CaltariaTextColor skillLevelColor = AssistantUtil.GetSkillLevelColor(this.cellData.skillId);
            this.skillTypeTextExt.SetText(skillLevelString);
            this.skillTypeTextExt.textColorStyle = skillLevelColor;
            this.skillTypeTextExt.ApplySetting();
            this.skillIconImage.sprite = HeroGrowUtil.GetSkillIcon(this.cellData.skillId);
            this.skillIconBgImage.sprite = HeroGrowUtil.GetAssitantSkillBgImage(this.cellData.skillId);
            ItemCellTip.AttachSkill(this.skillIconBgImage, this.cellData.skillId, 1);
            // Locked slots split into reachable and unreachable. Unlocked slots show the icon and
            // the effects for their quality.
            if (this.cellData.isLocked)
            {
                AssistantInfo assistantInfo = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(this.cellData.assistantId);
                // With no assistant info the condition can't be checked, and the code falls
                // through to the plain lock state.
                if (assistantInfo != null)
                {
                    // The condition is checked against the assistant's current level and star
                    // level for this slot. When it is met the cell shows the reset prompt state
                    // and returns at once, skipping the stop calls below.
                    bool flag = AssistantUtil.IsSatisfiedUnLockCondition(this.cellData.assistantId, this.cellData.passiveSkillSlot, assistantInfo.level, assistantInfo.starLevel);
                    if (flag)
                    {
                        this.ShowUnLockButNoWashYetState();
                        return;
                    }
                }
                // The plain lock state also stops the CanSetFx effect, which ShowLockState itself
                // leaves alone.
                this.ShowLockState();
                this.itemEffectJinSeXingXingFxLoader.Stop();
                this.itemEffectJinSeSaoGuangFxLoader.Stop();
                this.willUnlockNewSkillLoader.Stop();
            }
            else
            {
                // HideLockState stops both icon effects, then UpdateSkillFxState restarts
                // whichever ones this skill's quality calls for.
                this.HideLockState();
                this.UpdateSkillFxState(this.cellData.skillId);
                this.willUnlockNewSkillLoader.Stop();
            }
        }

        /// <summary>
        /// Quality 2 plays only the XingXing effect, quality 3 plays both, and any other value
        /// stops both.
        /// </summary>
        private void UpdateSkillFxState(int skillId)
        {
            int skillLevelQuality = AssistantUtil.GetSkillLevelQuality(skillId);
            if (skillLevelQuality == 2)
            {
                this.itemEffectJinSeXingXingFxLoader.Play();
                this.itemEffectJinSeSaoGuangFxLoader.Stop();
            }
            else if (skillLevelQuality == 3)
            {
                this.itemEffectJinSeXingXingFxLoader.Play();
                this.itemEffectJinSeSaoGuangFxLoader.Play();
            }
            else
            {
                this.itemEffectJinSeXingXingFxLoader.Stop();
                this.itemEffectJinSeSaoGuangFxLoader.Stop();
            }
        }

        /// <summary>
        /// Uses the same overlay as ShowLockState but with a fixed localized prompt instead of a
        /// slot-specific reason, and plays the CanSetFx effect.
        /// </summary>
        private void ShowUnLockButNoWashYetState()
        {
            this.skillIconImage.gameObject.SetActive(false);
            this.skillIconBgImage.gameObject.SetActive(false);
            GameObjectExtension.SetActiveEfficiently(this.lockStateTransform.gameObject, true);
            GameObjectExtension.SetActiveEfficiently(this.lockReasonTextExt.gameObject, true);
            string textByKey = Common.Localization.GetTextByKey("chong_zu_huo_de_ji_neng");
            this.lockReasonTextExt.SetText(textByKey);
            this.willUnlockNewSkillLoader.Play();
        }

        private void ShowLockState()
        {
            this.skillIconImage.gameObject.SetActive(false);
            this.skillIconBgImage.gameObject.SetActive(false);
            GameObjectExtension.SetActiveEfficiently(this.lockStateTransform.gameObject, true);
            GameObjectExtension.SetActiveEfficiently(this.lockReasonTextExt.gameObject, true);
            // The reason text depends on the assistant and slot, not on the skill id.
            string passiveSkillLockReason = AssistantUtil.GetPassiveSkillLockReason(this.cellData.assistantId, this.cellData.passiveSkillSlot);
            this.lockReasonTextExt.SetText(passiveSkillLockReason);
            this.itemEffectJinSeXingXingFxLoader.Stop();
            this.itemEffectJinSeSaoGuangFxLoader.Stop();
        }

        private void HideLockState()
        {
            this.skillIconImage.gameObject.SetActive(true);
            this.skillIconBgImage.gameObject.SetActive(true);
            GameObjectExtension.SetActiveEfficiently(this.lockStateTransform.gameObject, false);
            GameObjectExtension.SetActiveEfficiently(this.lockReasonTextExt.gameObject, false);
            this.itemEffectJinSeXingXingFxLoader.Stop();
            this.itemEffectJinSeSaoGuangFxLoader.Stop();
        }

        /// <summary>
        /// This effect is never stopped by the class itself; SetContent leaves it as it was.
        /// </summary>
        public void PlayNewSkillFx()
        {
            this.getNewSkillFxLoader.Play();
        }
    }
}
