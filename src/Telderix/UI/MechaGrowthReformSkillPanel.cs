/*
 * Shows one mecha reform skill's icon, name, type, description and upgrade tip in a panel moved
 * onto the mecha growth window. Child elements are looked up lazily on the first ShowSkill, so
 * Hide works without that setup.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

namespace Telderix.UI
{
    public class MechaGrowthReformSkillPanel : MonoBehaviour
    {
        Image skillIconImg;
        Text skillNameText;
        Text skillTypeText;
        Text skillDescText;
        Text tipsText;

        /// <summary>
        /// Guards the child lookups so they run once per panel instance rather than on every show.
        /// </summary>
        bool isInited = false;

        void InitElememt()
        {
            if (!isInited)
            {
                skillIconImg = transform.GetChildComponent<Image>("Icon");
                skillNameText = transform.GetChildComponent<Text>("Name");
                skillTypeText = transform.GetChildComponent<Text>("Type");
                skillDescText = transform.GetChildComponent<Text>("EffectDesc");
                tipsText = transform.GetChildComponent<Text>("Tips");

                isInited = true;
            }
        }

        public void ShowSkill(MechaReformSkill skill)
        {
            InitElememt();
            
            gameObject.SetActive(true);

            var window = CaltariaWinManager.GetWindow<MechaGrowthWindow>();
            // Each show re-aligns the panel with the growth window's current position.
            transform.position = window.transform.position;

            skillIconImg.sprite = HeroGrowUtil.GetSkillIcon(skill.skillId);
            skillNameText.text = HeroGrowUtil.GetSkillName(skill.skillId);
            skillTypeText.text = HeroGrowUtil.GetSkillTypeOfLocationText(skill.skillId);
            // The description is always built for skill level 1.
            skillDescText.text = HeroGrowUtil.GetNumberDescritionOfSkill(skill.skillId, 1);

            // An upgradeSkillId of zero or less means no next skill, so the tip says the skill is
            // at its highest level. Otherwise it names the stage reached at upgradeLv and the
            // skill it upgrades to.
            if (skill.upgradeSkillId > 0)
            {
                tipsText.text = string.Format("机甲进化到 {0} 可升级为 {1}", MechaReformUtil.GetBigStageName(skill.upgradeLv, true), HeroGrowUtil.GetSkillName(skill.upgradeSkillId));
            }
            else
            {
                tipsText.text = "已升至最高级";
            }
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
