/*
 * Shows one skill in a help list: icon, background, a "name：description" line, and sparkle effects
 * by the skill's level quality. SetContent takes the skill id as args[0] through its string form,
 * so a number or a numeric string both work.
 */
using net.telderix.common;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class AssistantHelpSkillListCell : UICell
    {
        private Transform tran;

        private Image iconImage;

        private Image bgImage;

        private CaltariaTextExt skillDescriptionTextExt;

        private UISpriteAnimationFxLoader itemEffectJinSeSaoGuangFxLoader;

        private UISpriteAnimationFxLoader itemEffectJinSeXingXingFxLoader;

        private int skillId;

        protected override void Init()
        {
            tran = base.transform;
            this.bgImage = MonoExt.GetChildComponent<UnityEngine.UI.Image>(this.tran, "IconBg");
            this.iconImage = MonoExt.GetChildComponent<UnityEngine.UI.Image>(this.tran, "IconImage");
            this.skillDescriptionTextExt = MonoExt.GetChildComponent<CaltariaTextExt>(this.tran, "SkillDescriptionText");
            this.itemEffectJinSeSaoGuangFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(this.tran, "ItemEffectJinSeSaoGuang");
            this.itemEffectJinSeXingXingFxLoader = MonoExt.GetChildComponent<UISpriteAnimationFxLoader>(this.tran, "ItemEffectJinSeXingXing");
        }

        public override void SetContent(params object[] args)
        {
            skillId = StringUtil.ToInteger(args[0].ToString());
            Sprite skillIcon = HeroGrowUtil.GetSkillIcon(skillId);
            // The name and description are joined by a full-width colon, and the description is
            // taken at skill level 1.
            string text = string.Format("{0}：{1}", HeroGrowUtil.GetSkillName(skillId), HeroGrowUtil.GetNumberDescritionOfSkill(skillId, 1));
            Sprite assitantSkillBgImage = HeroGrowUtil.GetAssitantSkillBgImage(skillId);
            iconImage.sprite = skillIcon;
            bgImage.sprite = assitantSkillBgImage;
            skillDescriptionTextExt.SetText(text);
            UpdateSkillFxState(skillId);
        }

        /// <summary>
        /// Quality 2 plays only XingXing, quality 3 plays both, and any other value stops both.
        /// Because each branch sets both loaders, a reused cell drops the effects of the skill it
        /// showed before.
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
    }
}
