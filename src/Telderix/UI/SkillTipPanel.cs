/*
 * Fills a skill tooltip from a skill id and level: name, description, icon and type text depend on
 * the id alone. SetContent expects a SkillTipPanel.Data, and any other object makes the cast
 * throw. InitUI must run first, as it fetches the widgets.
 */
using System;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using CaltariaTween;
namespace Telderix.UI
{
    public class SkillTipPanel : UIPanel
    {
        CaltariaTextExt descText;
        CaltariaTextExt effectDescText;
        Image iconImage;
        CaltariaTextExt nameText;
        CaltariaTextExt typeText;

        public override void InitUI()
        {
            descText = tran.GetChildComponent<CaltariaTextExt>("Root/Desc");
            effectDescText = tran.GetChildComponent<CaltariaTextExt>("Root/EffectDesc");
            iconImage = tran.GetChildComponent<Image>("Root/Icon");
            nameText = tran.GetChildComponent<CaltariaTextExt>("Root/Name");
            typeText = tran.GetChildComponent<CaltariaTextExt>("Root/Type");
        }

        public override void SetContent(object data)
        {
            var panelData = ((Data)data);
            int skillId = panelData.skillId;
            int skillLevel = panelData.skillLevel;

            nameText.SetText(HeroGrowUtil.GetSkillName(skillId));
            descText.SetText(HeroGrowUtil.GetSkillDescription(skillId));
            // The level is used only here, for the numbers in the effect description.
            effectDescText.SetText(HeroGrowUtil.GetNumberDescritionOfSkill(skillId, skillLevel));
            iconImage.sprite = HeroGrowUtil.GetSkillIcon(skillId);
            typeText.SetText(HeroGrowUtil.GetSkillTypeOfLocationText(skillId));
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }

        public class Data
        {
            public int skillId;
            public int skillLevel;
        }
    }
}
