/*
 * Shows a before-and-after dialog once a mecha has advanced. The left panel shows the old state
 * that the caller passes in Data. The right panel shows the current state, which HeroGrowManager
 * returns for the same mecha id, plus an optional new-skill panel and a fight-value change arrow.
 * InitUI caches every widget reference, SetInnerContent fills them and stores winData, and
 * OnClosed reads winData again. OnClosed first requests a reward dialog for returned materials,
 * then runs the caller's close callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Telderix.Common;

using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.UI
{
    public class AdvanceOkWindow : Dialog
    {
        /// <summary>
        /// Holds the widgets of one side of the comparison; leftInfoView is filled from the old
        /// snapshot and rightInfoView from the current mecha.
        /// </summary>
        private class StarInfoView
        {
            public Text crystalLevelText;
            public Text levelText;
            public Text fightValueText;
            public Image iconImage;
            public Image iconBgImage;
        }

        private class SkillInfoView
        {
            public GameObject root;
            public Image iconImage;
            public Text nameText;
            public Text typeNameText;
            public Text descriptionText;
        }

        /// <summary>
        /// Snapshot of the mecha taken by the caller before the advance; the current values are
        /// looked up only when the dialog is filled.
        /// </summary>
        public class Data
        {
            public int mechaId;

            public Quality oldStarQuality;
            public long oldFilghtValue;
            public int oldCrystalClass;
            public int oldLevel;

            /// <summary>
            /// Starts as an empty list rather than null, so it can be handed straight to the
            /// attribute-difference call.
            /// </summary>
            public List<MechaAttributeInfo> oldAttributeInfos = new List<MechaAttributeInfo>();

            public MechaSkillInfo newSkill;

            /// <summary>
            /// Items handed back by the advance; a null pack, or one whose three lists are all
            /// empty, produces no reward dialog.
            /// </summary>
            public DroppedPack returnItemDroppedPack;

            public Action onWindowClosed;
        }

        StarInfoView leftInfoView = new StarInfoView();
        StarInfoView rightInfoView = new StarInfoView();
        SkillInfoView skillInfoView = new SkillInfoView();

        /// <summary>
        /// Replaced in SetInnerContent by the difference between the current and old attribute
        /// lists.
        /// </summary>
        private List<KeyValuePair<MechaAttributeType, long>> attrChangeds = new List<KeyValuePair<MechaAttributeType, long>>();

        Image fightValueArrowImage;
        Text fightValueChangedText;

        /// <summary>
        /// Set by SetInnerContent and read again in OnClosed for the returned items and the
        /// callback.
        /// </summary>
        AdvanceOkWindow.Data winData;

        protected override void InitUI()
        {
            var blur = transform.FindChild("BlurEffect");

            // Clicking the blurred background closes the dialog.
            transform.GetChildComponent<ButtonSimple>("BlurEffect/BlurBg").AppendClick(Close);

            var left = blur.FindChild("Left");
            leftInfoView.iconBgImage = left.GetChildComponent<Image>("Icon");
            // The head icon is the first child of the quality frame image, so frame and icon are
            // resolved as a pair.
            leftInfoView.iconImage = leftInfoView.iconBgImage.GetChildComponent<Image>(0);
            leftInfoView.crystalLevelText = left.GetChildComponent<Text>("Level");
            leftInfoView.levelText = left.GetChildComponent<Text>("Lv");
            leftInfoView.fightValueText = left.GetChildComponent<Text>("FightValueLayout/FightValue");

            var right = blur.FindChild("Right");
            rightInfoView.iconBgImage = right.GetChildComponent<Image>("Icon");
            rightInfoView.iconImage = rightInfoView.iconBgImage.GetChildComponent<Image>(0);
            rightInfoView.crystalLevelText = right.GetChildComponent<Text>("Level");
            rightInfoView.levelText = right.GetChildComponent<Text>("Lv");
            rightInfoView.fightValueText = right.GetChildComponent<Text>("FightValueLayout/FightValue");

            var skill = blur.FindChild("Skill");
            skillInfoView.iconImage = skill.GetChildComponent<Image>("Icon");
            skillInfoView.descriptionText = skill.GetChildComponent<Text>("Description");
            skillInfoView.nameText = skill.GetChildComponent<Text>("SkillNameLayout/Name");
            skillInfoView.typeNameText = skill.GetChildComponent<Text>("SkillNameLayout/Type/Text");
            skillInfoView.root = skill.gameObject;

            // The arrow and change text sit under the right side's fight-value layout, because
            // they describe the new value.
            fightValueArrowImage = tran.GetChildComponent<Image>("BlurEffect/Right/FightValueLayout/FightValueArrowImage");
            fightValueChangedText = tran.GetChildComponent<Text>("BlurEffect/Right/FightValueLayout/FightValueChangedText");
        }

        protected override void OnOpened()
        {
        }

        protected override void OnClosed()
        {
            if (winData.returnItemDroppedPack != null)
            {
                // The reward dialog appears only if at least one list has entries; a pack with 0
                // currencies, 0 equips and 0 items shows nothing.
                if (winData.returnItemDroppedPack.currencyList.Count > 0 || winData.returnItemDroppedPack.equipList.Count > 0 || winData.returnItemDroppedPack.itemList.Count > 0)
                {
                    CaltariaWinManager.Show<RewardDialogNoMask>(new RewardDialogNoMask.Data {
                        title = Localization.GetTextByKey("jin_jie_fan_hai_cai_liao"),
                        droppedPack = winData.returnItemDroppedPack
                    });
                }
            }

            // Runs after the reward dialog is requested, so the caller's follow-up comes after it.
            if (winData.onWindowClosed != null)
            {
                winData.onWindowClosed();
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            // A direct cast, so data of any type other than Data throws InvalidCastException.
            winData = (AdvanceOkWindow.Data)data;

            MechaInfo mecha = HeroGrowManager.Instance.GetMecha(winData.mechaId);
            // Star quality is derived from the current mecha and picks the right-hand frame; the
            // left frame uses the stored old quality.
            Quality starQuality = HeroGrowUtil.GetStarQualityOfMecha(mecha);

            leftInfoView.iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(winData.mechaId);
            leftInfoView.iconBgImage.sprite = UIMappings.QualityToIconBg(winData.oldStarQuality);
            leftInfoView.fightValueText.text = winData.oldFilghtValue.ToString();
            // The crystal class always shows a plus sign, so 3 becomes "+3" and 0 becomes "+0".
            leftInfoView.crystalLevelText.text = string.Format("+{0}", winData.oldCrystalClass);
            leftInfoView.levelText.text = winData.oldLevel.ToString();

            rightInfoView.iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(winData.mechaId);
            rightInfoView.iconBgImage.sprite = UIMappings.QualityToIconBg(starQuality);
            rightInfoView.fightValueText.text = mecha.fightValue.ToString();
            rightInfoView.crystalLevelText.text = string.Format("+{0}", mecha.crystalClass);
            rightInfoView.levelText.text = mecha.level.ToString();

            // The skill panel appears only for a non-null skill with a positive id and a level of
            // zero or more; a skillId of 0 hides it.
            if (winData.newSkill != null && winData.newSkill.skillId > 0 && winData.newSkill.skillLevel >= 0)
            {
                skillInfoView.root.SetActive(true);
                skillInfoView.iconImage.sprite = HeroGrowUtil.GetSkillIcon(winData.newSkill.skillId);
                skillInfoView.nameText.text = HeroGrowUtil.GetSkillName(winData.newSkill.skillId);
                skillInfoView.typeNameText.text = HeroGrowUtil.GetSkillTypeOfLocationText(winData.newSkill.skillId);
                skillInfoView.descriptionText.text = HeroGrowUtil.GetNumberDescritionOfSkill(winData.newSkill.skillId, winData.newSkill.skillLevel);
            }
            else
            {
                skillInfoView.root.SetActive(false);
            }

            attrChangeds = HeroGrowUtil.GetMechaAttributeDifference(mecha.attrInfos, winData.oldAttributeInfos);

            // The old and current fight values drive the arrow and the change text beside the
            // right-hand value.
            MechaExtensions.SetFightValueChangeState(winData.oldFilghtValue, mecha.fightValue, fightValueArrowImage, fightValueChangedText);

            return this;
        }

        public override void RefreshContent()
        {
        }

        public override void ClearContent()
        {
        }
    }
}
