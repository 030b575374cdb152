/*
 * Shows one assistant in a selection list: bust, background, name, fight score and active skill,
 * then either the active look or a greyed look with an activation hint. SetContent takes the
 * assistant id as args[0] and falls back to the initial assistant info when the manager has no
 * live info. For an inactive assistant, the hint compares the owned count of the assistant's
 * backpack item with the count needed to activate it. A click repeats that comparison to either
 * activate the assistant or jump to where the item is obtained, and opens AssistantMainWindow for
 * an active assistant. The only state shared between SetContent and the click handler is the
 * stored assistantId.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class AssistantChooseCell : UICell
    {
        private Transform tran;

        private Image bgRoleImage;

        private Image roleImage;

        private CaltariaTextExt assistantNameTextExt;

        private CaltariaTextExt scoringDescriptionTextExt;

        private CaltariaTextExt skillDescriptionTextExt;

        private Image skillIconImage;

        private Image skillBgImage;

        private CaltariaTextExt skillNameTextExt;

        private Image requiredConditionImage;

        private CaltariaTextExt requiredConditionTextExt;

        private UIFxCanvasGroupLoopFadeInOut uiFx;

        private UISpriteAnimationFxLoader itemEffectJinSeSaoGuangFxLoader;

        private UISpriteAnimationFxLoader itemEffectJinSeXingXingFxLoader;

        private Image uiFxImge;

        private Image disactiveMaskImage;

        /// <summary>
        /// Set by SetContent and read by the click handler, so a click before SetContent uses 0.
        /// </summary>
        private int assistantId;

        public int GetAssistantId()
        {
            return assistantId;
        }

        protected override void Init()
        {
            tran = base.transform;
            itemEffectJinSeSaoGuangFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "SkillRoot/SkillIconBg/ItemEffectJinSeSaoGuang");
            itemEffectJinSeXingXingFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(tran, "SkillRoot/SkillIconBg/ItemEffectJinSeXingXing");
            bgRoleImage = MonoExt.GetChildComponent<Image>(tran, "BorderBg/RoleBg");
            roleImage = MonoExt.GetChildComponent<Image>(tran, "BorderBg/RoleBg/RoleImage");
            assistantNameTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "AssistantNameText");
            scoringDescriptionTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "ScoringDescriptionText");
            skillDescriptionTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "SkillRoot/SkillDescriptionText");
            skillIconImage = MonoExt.GetChildComponent<Image>(tran, "SkillRoot/SkillIconBg/SkillIcon");
            skillBgImage = MonoExt.GetChildComponent<Image>(tran, "SkillRoot/SkillIconBg");
            skillNameTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "SkillRoot/SkillNameText");
            disactiveMaskImage = MonoExt.GetChildComponent<Image>(tran, "BorderBg/RoleBg/DisacitveMaskImage");
            Button component = tran.GetComponent<Button>();
            MonoExt.AppendClick(component, OnClickedCellButton);
            requiredConditionImage = MonoExt.GetChildComponent<Image>(tran, "RequiredCondition");
            requiredConditionTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(tran, "RequiredCondition/RequiredConditionText");
            uiFx = MonoExt.GetChildComponent<UIFxCanvasGroupLoopFadeInOut>(tran, "ActivatingEffectBox");
            uiFxImge = MonoExt.GetChildComponent<Image>(tran, "ActivatingEffectBox");
            // The mask starts hidden; SetContent shows it only for inactive assistants.
            GameObjectExtension.SetActiveEfficiently(disactiveMaskImage.gameObject, false);
        }

        public override void SetContent(params object[] args)
        {
            // The id goes through its string form, so args[0] may be a number or a numeric string.
            assistantId = StringUtil.ToInteger(args[0].ToString());
            AssistantInfo assistantInfo = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetAssistantInfo(assistantId);
            if (assistantInfo == null)
            {
                // Assistants that have no live info are shown with their initial info.
                assistantInfo = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.GetInitialAssistantInfo(assistantId);
            }

            string assistantNameWtihRichText = AssistantUtil.GetAssistantNameWtihRichText(assistantId);
            Sprite assistantBgImage = AssistantUtil.GetAssistantBgImage(assistantId);
            Sprite assistantBust = AssistantUtil.GetAssistantBust(assistantId);
            bool isActivate = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(assistantId);
            // The score falls back to 0 when no info was found.
            int scoreValue = (assistantInfo != null) ? assistantInfo.fightValue : 0;
            Sprite skillIcon = HeroGrowUtil.GetSkillIcon(assistantInfo.ActiveSkill);
            string skillName = HeroGrowUtil.GetSkillName(assistantInfo.ActiveSkill);
            string numberDescritionOfSkill = HeroGrowUtil.GetNumberDescritionOfSkill(assistantInfo.ActiveSkill, 1);
            roleImage.sprite = assistantBust;
            bgRoleImage.sprite = assistantBgImage;
            assistantNameTextExt.SetText(assistantNameWtihRichText);
            scoringDescriptionTextExt.SetText(Common.Localization.GetTextFormatEx("pingfen_format", scoreValue));
            skillIconImage.sprite = skillIcon;
            skillBgImage.sprite = HeroGrowUtil.GetAssitantSkillBgImage(assistantInfo.ActiveSkill);
            skillNameTextExt.SetText(skillName);
            skillDescriptionTextExt.SetText(numberDescritionOfSkill);
            // Active look: restore image colours, clear and hide the hint, stop and hide the
            // looping effect, hide the mask, and set the skill sparkles by quality, then return.
            if (isActivate)
            {
                UIExtensions.ColorInAllImages(base.GetComponent<RectTransform>());
                GameObjectExtension.SetActiveEfficiently(requiredConditionImage.gameObject, false);
                requiredConditionTextExt.SetText(string.Empty);
                uiFx.Stop();
                GameObjectExtension.SetActiveEfficiently(uiFx.gameObject, false);
                GameObjectExtension.SetActiveEfficiently(disactiveMaskImage.gameObject, false);
                UpdateSkillFxState(assistantInfo);
                return;
            }

            // Greying is applied to every image under the cell, skill icon included. The skill
            // sparkles are not updated on this path.
            UIExtensions.GreyOutAllImages(base.GetComponent<RectTransform>());
            GameObjectExtension.SetActiveEfficiently(requiredConditionImage.gameObject, true);
            GameObjectExtension.SetActiveEfficiently(disactiveMaskImage.gameObject, true);
            int assistantBackItemId = AssistantUtil.GetAssistantBackItemId(assistantId);
            BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(assistantBackItemId);
            int activateAssistantReqruiedCount = AssistantUtil.GetActivateAssistantReqruiedCount(assistantId);
            // Number of pieces still missing. Example: 30 required and 12 owned gives 18, so the
            // warning shows 18 and the assistant's name. 30 required and 30 owned gives 0, so the
            // "click" prompt and looping effect show.
            int num = activateAssistantReqruiedCount - prop.itemCount;
            string msg = string.Empty;
            if (num > 0)
            {
                GameObjectExtension.SetActiveEfficiently(uiFx.gameObject, false);
                msg = Common.Localization.GetTextFormatEx("reqruie_activate_assistant_count_warning_format", num, AssistantUtil.GetAssistantName(assistantId));
                uiFx.Stop();
            }
            else
            {
                GameObjectExtension.SetActiveEfficiently(uiFx.gameObject, true);
                msg = Common.Localization.GetTextByKey("dian_ji_ji_huo");
                uiFx.Play();
                // The additive material is set only when the effect is shown.
                uiFxImge.material = UIMappings.UIFxAdditiveMaterial;
            }

            requiredConditionTextExt.SetText(msg);
            // Resets the hint image to its default material.
            requiredConditionImage.material = null;
        }

        /// <summary>
        /// Same quality mapping as the skill cells: 2 plays only XingXing, 3 plays both, and any
        /// other value stops both.
        /// </summary>
        private void UpdateSkillFxState(AssistantInfo assistantInfo)
        {
            int skillLevelQuality = AssistantUtil.GetSkillLevelQuality(assistantInfo.ActiveSkill);
            if (skillLevelQuality == 2)
            {
                itemEffectJinSeXingXingFxLoader.Play();
                itemEffectJinSeSaoGuangFxLoader.Stop();
            }
            else if (skillLevelQuality == 3)
            {
                itemEffectJinSeXingXingFxLoader.Play();
                itemEffectJinSeSaoGuangFxLoader.Play();
            }
            else
            {
                itemEffectJinSeXingXingFxLoader.Stop();
                itemEffectJinSeSaoGuangFxLoader.Stop();
            }
        }

        /// <summary>
        /// Reads live activation and backpack state rather than what the cell last showed, so a
        /// change since the last SetContent is still handled correctly.
        /// </summary>
        private void OnClickedCellButton()
        {
            bool flag = GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.IsAssistantActive(assistantId);
            if (flag)
            {
                AssistantMainWindow.Data data = new AssistantMainWindow.Data();
                data.assistantId = assistantId;
                data.isRunForActivate = false;
                CaltariaWinManager.Show<AssistantMainWindow>(data);
            }
            else
            {
                int assistantBackItemId = AssistantUtil.GetAssistantBackItemId(assistantId);
                BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(assistantBackItemId);
                int activateAssistantReqruiedCount = AssistantUtil.GetActivateAssistantReqruiedCount(assistantId);
                // The reverse of the hint's subtraction: owned minus required. Example: owned 30
                // and required 30 gives 0, which activates the assistant.
                int num = prop.itemCount - activateAssistantReqruiedCount;
                if (num >= 0)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<AssistantManager>.Instance.AssistantActivate(assistantId);
                }
                else
                {
                    // When pieces are missing, the player is sent toward the source of the
                    // assistant's backpack item.
                    PackageUtil.JumpToLocationForOfBackpackItem(prop, 1, string.Empty);
                }
            }
        }
    }
}
