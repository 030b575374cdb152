/*
 * Shows the outcome of a mecha reform for the mecha id passed as content data: stage names,
 * attribute bonuses for the reached reform level, the skill unlocked at that level, and the mecha
 * model on the shared display platform. Values come from HeroGrowManager's mecha record and from
 * MechaReformUtil; this window only formats and places them. Holding the skill frame shows the
 * skill tip panel and releasing hides it, and a click on the dark background closes the window.
 */
namespace Telderix.UI {
    using Telderix.Common;
    using DG.Tweening;
    using net.telderix.common;
    using net.telderix.common.uihelpers;
    using net.telderix.gecaoshoulie.mgameproto.herogrow;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class MechaGrowthReformSuccessWindow : FullScreenWindow
    {
        /// <summary>
        /// First reform skill flagged unlockNow for the shown level, or null; the press handler
        /// shows a tip only when it is set.
        /// </summary>
        private MechaReformSkill curSkill;
        private MechaGrowthReformSkillPanel skillPanel;
        private GameObject lineObj;
        private GameObject skillObj;
        private Image skillBgImg;
        private Image skillIconImg;
        private GameObject skillEffectObj;
        private Text skillTypeText;
        private Text stageText1;
        private Text stageText2;
        private List<Text> attributeTextList;
        private Transform modelTrans;
        private int mechaId;

        protected override void InitUI()
        {
            Transform transform = this.tran.Find("Content");
            MonoExt.GetChildComponent<Button>(transform, "Root/Bg/BgBlack").onClick.AddListener(new UnityAction(this.Close));
            this.lineObj = transform.Find("Root/Bg/Line").gameObject;
            this.skillObj = transform.Find("Root/Skill").gameObject;
            this.skillBgImg = MonoExt.GetChildComponent<Image>(this.skillObj.transform, "IconBg");
            this.skillIconImg = MonoExt.GetChildComponent<Image>(this.skillObj.transform, "Icon");
            this.skillTypeText = MonoExt.GetChildComponent<Text>(this.skillObj.transform, "SkillType");
            this.skillEffectObj = this.skillObj.transform.FindChild("Effect").gameObject;
            this.stageText1 = MonoExt.GetChildComponent<Text>(transform, "Root/Info/Stage1");
            this.stageText2 = MonoExt.GetChildComponent<Text>(transform, "Root/Info/Stage2");
            this.attributeTextList = MonoExt.GetChildComponents<Text>(transform, "Root/Attributes");
            this.skillPanel = MonoExt.GetChildComponent<MechaGrowthReformSkillPanel>(transform, "SkillTips");
            // The skill frame image carries a LongPressButton whose down and up events show and
            // hide the tip.
            LongPressButton longPressButton = this.skillBgImg.GetComponent<LongPressButton>();
            longPressButton.onClickDown.AddListener(new UnityAction(this.OnPressDown));
            longPressButton.onClickUp.AddListener(new UnityAction(this.OnPressUp));
        }

        protected override void OnClosed()
        {
        }

        protected override void OnOpened()
        {
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        private void OnPressDown()
        {
            if (this.curSkill != null)
            {
                this.skillPanel.ShowSkill(this.curSkill);
            }
        }

        private void OnPressUp()
        {
            this.skillPanel.Hide();
        }

        /// <summary>
        /// Null data leaves the previous content in place; otherwise data must be a boxed int mecha
        /// id.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                this.mechaId = (int) data;
                MechaInfo mecha = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(this.mechaId);
                string levelName;
                string maxLevelName;
                Dictionary<int, int> valueAttributes;
                Dictionary<int, int> percentAttributes;
                MechaReformUtil.GetReformSuccessInfo(mecha.reformLevel, out levelName, out maxLevelName, out valueAttributes, out percentAttributes);
                this.stageText1.text = string.Format("<color=yellow>{0}</color>", levelName);
                this.stageText2.text = string.Format("<color=yellow>{0}</color>", maxLevelName);
                // Every row is blanked first, so rows beyond the last bonus show nothing.
                for (int i = 0; i < this.attributeTextList.Count; i++)
                {
                    this.attributeTextList[i].text = string.Empty;
                }
                // The attribute dictionaries used below are the ones GetAttributesByLevel returns
                // for the current reform level.
                MechaReformUtil.GetAttributesByLevel(mecha.reformLevel, out valueAttributes, out percentAttributes);
                int index = 0;
                // Flat bonuses fill rows in dictionary order, then percent bonuses, stopping when
                // the rows run out. A flat 300 gives +300 padded on the left to 10 characters.
                // Percent values are divided by 100 and shown with two decimals, so 1250 gives
                // +12.50%.
                foreach (KeyValuePair<int, int> pair in valueAttributes)
                {
                    string attributeTitleEx = HeroGrowUtil.GetAttributeTitleEx(pair.Key, this.mechaId);
                    this.attributeTextList[index].text = attributeTitleEx + ("+" + pair.Value).PadLeft(10, ' ');
                    index++;
                    if (index >= this.attributeTextList.Count)
                    {
                        break;
                    }
                }
                if (index < this.attributeTextList.Count)
                {
                    foreach (KeyValuePair<int, int> pair2 in percentAttributes)
                    {
                        string percentTitle = HeroGrowUtil.GetAttributeTitleEx(pair2.Key, this.mechaId);
                        this.attributeTextList[index].text = percentTitle + ("+" + (pair2.Value / 100f).ToString("f2") + "%").PadLeft(10, ' ');
                        index++;
                        if (index >= this.attributeTextList.Count)
                        {
                            break;
                        }
                    }
                }
                List<MechaReformSkill> reformSkills = MechaReformUtil.GetReformSkills(this.mechaId, mecha.reformLevel);
                this.curSkill = reformSkills.Find(delegate (MechaReformSkill tmp) {
                    return tmp.unlockNow;
                });
                // Without an unlocked skill the separator line and skill block are hidden. With
                // upgradeSkillId 0, the effect is shown with the gaoji frame and the
                // reform_skill_upgrade text; any other value uses the diji frame and
                // reform_skill_normal.
                if (this.curSkill != null)
                {
                    this.lineObj.SetActive(true);
                    this.skillObj.SetActive(true);
                    this.skillTypeText.text = (this.curSkill.upgradeSkillId == 0) ? Localization.GetTextFormatEx("reform_skill_upgrade", new object[0]) : Localization.GetTextFormatEx("reform_skill_normal", new object[0]);
                    this.skillEffectObj.SetActive(this.curSkill.upgradeSkillId == 0);
                    this.skillIconImg.sprite = HeroGrowUtil.GetSkillIcon(this.curSkill.skillId);
                    this.skillBgImg.sprite = SpriteManager.GetSprite((this.curSkill.upgradeSkillId == 0) ? "ui_assistantskill_kuang_gaoji" : "ui_assistantskill_kuang_diji", SpriteModule.SkillIcon);
                }
                else
                {
                    this.lineObj.SetActive(false);
                    this.skillObj.SetActive(false);
                }
                this.ShowModel(mecha);
            }
            return this;
        }

        /// <summary>
        /// Clears any earlier platform model before showing the platform and swapping in this
        /// mecha. It then plays the ShowDetail platform animation and the model's display
        /// animation, and hides the flag.
        /// </summary>
        private void ShowModel(MechaInfo mechaInfo)
        {
            MechaRunwayUtil.ClearPlatformModel();
            UIMappings.ShowOrGetPlatform();
            this.modelTrans = MechaRunwayUtil.SwitchMechaPlatformModel(mechaInfo);
            UIMappings.SetPlatformAnimation("ShowDetail");
            UIMappings.PlayZhanShi(this.modelTrans);
            UIMappings.HideFlag();
        }
    }
}
