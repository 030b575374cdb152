/*
 * Shows three purchasable attribute bonuses for the defence base's current floor, plus the stars
 * left and the running defence, attack and life percentages. InitUI caches the widgets and wires
 * each level panel to BuyBuff with slot index 0, 1 or 2. SetInnerContent reads the base entity and
 * the floor's bonus list from the DefendBaseManager singleton, locks slots already recorded as
 * selected, and fills in the texts and icons. A purchase goes through the manager; only on success
 * is the slot locked by DisableBuffButton and the totals redrawn by UpdateDefedBaseInfo. The
 * header button closes the window, while the continue button only runs the beforeClosingWindow
 * callback.
 */
using System;
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class DefendAttributeBonusWindow : Dialog
    {
        private Button closeBtnButton;
        private Text starRestText;

        private Text attributeLevel1Text;
        private Text attributeLevel2Text;
        private Text attributeLevel3Text;

        private Text costBuffLevel1Text;
        private Text costBuffLevel2Text;
        private Text costBuffLevel3Text;

        private Text lifeBonusValueText;
        private Text defenseBonusValueText;
        private Text attackBonusValueText;

        private Image level1IconImage;
        private Image level2IconImage;
        private Image level3IconImage;

        private Text level1TitleText;
        private Text level2TitleText;
        private Text level3TitleText;

        private ButtonSimple level1Button;
        private ButtonSimple level2Button;
        private ButtonSimple level3Button;

        /// <summary>
        /// Marker shown on a slot once it is bought; all three are hidden again each time content
        /// is set.
        /// </summary>
        private Image boughtIconImage1;
        private Image boughtIconImage2;
        private Image boughtIconImage3;

        /// <summary>
        /// BgOuter image of each level panel; switching off its raycastTarget stops that image from
        /// catching pointer hits once the slot is bought.
        /// </summary>
        private Image button1TriggerImage;
        private Image button2TriggerImage;
        private Image button3TriggerImage;

        private Button continueButton;
        /// <summary>
        /// The continue button invokes this only when it is non-null, and does not close the window
        /// itself.
        /// </summary>
        public Action beforeClosingWindow;

        /// <summary>
        /// Bonus entries for the current floor, filled in SetInnerContent. Slots 0 to 2 map to
        /// Level1 to Level3, so the list must hold at least three entries.
        /// </summary>
        List<BuffItem> attributes;

        protected override void InitUI()
        {
            closeBtnButton = tran.GetChildComponent<Button>("Header/CloseBtn");

            starRestText = tran.GetChildComponent<Text>("Content/TopBar/StarRest");

            attributeLevel1Text = tran.GetChildComponent<Text>("Content/Level1/Attribute");
            attributeLevel2Text = tran.GetChildComponent<Text>("Content/Level2/Attribute");
            attributeLevel3Text = tran.GetChildComponent<Text>("Content/Level3/Attribute");

            costBuffLevel1Text = tran.GetChildComponent<Text>("Content/Level1/CostBuff/CostBuff");
            costBuffLevel2Text = tran.GetChildComponent<Text>("Content/Level2/CostBuff/CostBuff");
            costBuffLevel3Text = tran.GetChildComponent<Text>("Content/Level3/CostBuff/CostBuff");

            level1IconImage = tran.GetChildComponent<Image>("Content/Level1/Icon");
            level2IconImage = tran.GetChildComponent<Image>("Content/Level2/Icon");
            level3IconImage = tran.GetChildComponent<Image>("Content/Level3/Icon");

            level1TitleText = tran.GetChildComponent<Text>("Content/Level1/TitleBar/Title");
            level2TitleText = tran.GetChildComponent<Text>("Content/Level2/TitleBar/Title");
            level3TitleText = tran.GetChildComponent<Text>("Content/Level3/TitleBar/Title");

            level1Button = tran.GetChildComponent<ButtonSimple>("Content/Level1");
            level2Button = tran.GetChildComponent<ButtonSimple>("Content/Level2");
            level3Button = tran.GetChildComponent<ButtonSimple>("Content/Level3");

            defenseBonusValueText = tran.GetChildComponent<Text>("Content/Defense/DefenseBonusValue");
            attackBonusValueText = tran.GetChildComponent<Text>("Content/Attack/AttackBonusValue");
            lifeBonusValueText = tran.GetChildComponent<Text>("Content/Life/LifeBonusValue");


            button1TriggerImage = tran.GetChildComponent<Image>("Content/Level1/BgOuter");
            button2TriggerImage = tran.GetChildComponent<Image>("Content/Level2/BgOuter");
            button3TriggerImage = tran.GetChildComponent<Image>("Content/Level3/BgOuter");

            boughtIconImage1 = tran.GetChildComponent<Image>("Content/Level1/BoughtIcon");
            boughtIconImage2 = tran.GetChildComponent<Image>("Content/Level2/BoughtIcon");
            boughtIconImage3 = tran.GetChildComponent<Image>("Content/Level3/BoughtIcon");


            continueButton = tran.GetChildComponent<Button>("Content/ContinueButton");

            // Slot indices are zero-based here, matching both the attributes list and the cases in
            // DisableBuffButton.
            level1Button.AppendClick(() =>
            {
                BuyBuff(0);
            });



            level2Button.AppendClick(() =>
            {
                BuyBuff(1);
            });

            level3Button.AppendClick(() =>
            {
                BuyBuff(2);
            });

            closeBtnButton.AppendClick(Close);
            continueButton.AppendClick(() =>
            {
                if(beforeClosingWindow != null)
                {
                    beforeClosingWindow.Invoke();
                }
            });

            // Fixed labels are set once here because they do not depend on the data the window is
            // opened with.
            SetLocalization();
        }

        protected override void OnOpened()
        {

        }

        protected override void OnClosed()
        {

        }

        protected override UIWindow SetInnerContent(object data)
        {
            // Hiding the markers first makes a reopened window start with every slot unbought
            // before the stored selection is replayed below. It also decides which images
            // DisableBuffButton greys, because it only gathers images from active objects.
            boughtIconImage1.gameObject.SetActive(false);
            boughtIconImage2.gameObject.SetActive(false);
            boughtIconImage3.gameObject.SetActive(false);

            var defendBaseEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity();

            attributes = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetFortifyAttributeEntities(defendBaseEntity.currentFloorId);
            
            // SelectedAttributeBonus holds 1-based slot numbers, hence the minus one: a stored 2
            // locks the Level2 panel at index 1. A value outside 1 to 3 matches no case in
            // DisableBuffButton and changes nothing.
            for (var i = 0; i < GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SelectedAttributeBonus.Count; i++)
            {
                this.DisableBuffButton(GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.SelectedAttributeBonus[i] - 1);
            }

            this.UpdateDefedBaseInfo(defendBaseEntity);

            // The "+#;-#;0" format adds a sign to non-zero values, so 15 becomes "+15", -5 becomes
            // "-5" and 0 stays "0". The result is placed after the bonus name inside a color tag.
            this.attributeLevel1Text.text = string.Format("{0}<color=#0EF21FFF>{1}%</color>", DefendBaseUtil.GetAttributeBonusName(this.attributes[0]), DefendBaseUtil.GetAttributeBonusEffectPercentValue(this.attributes[0]).ToString("+#;-#;0"));
            this.attributeLevel2Text.text = string.Format("{0}<color=#0EF21FFF>{1}%</color>", DefendBaseUtil.GetAttributeBonusName(this.attributes[1]), DefendBaseUtil.GetAttributeBonusEffectPercentValue(this.attributes[1]).ToString("+#;-#;0"));
            this.attributeLevel3Text.text = string.Format("{0}<color=#0EF21FFF>{1}%</color>", DefendBaseUtil.GetAttributeBonusName(this.attributes[2]), DefendBaseUtil.GetAttributeBonusEffectPercentValue(this.attributes[2]).ToString("+#;-#;0"));

            // Each slot's cost text is built from that entry's expendStar through a localized
            // format.
            this.costBuffLevel1Text.text = Localization.GetTextFormatEx("xiao_hao", this.attributes[0].expendStar);
            this.costBuffLevel2Text.text = Localization.GetTextFormatEx("xiao_hao", this.attributes[1].expendStar);
            this.costBuffLevel3Text.text = Localization.GetTextFormatEx("xiao_hao", this.attributes[2].expendStar);

            this.level1TitleText.text = DefendBaseUtil.GetAttributeBonusName(this.attributes[0]);
            this.level2TitleText.text = DefendBaseUtil.GetAttributeBonusName(this.attributes[1]);
            this.level3TitleText.text = DefendBaseUtil.GetAttributeBonusName(this.attributes[2]);

            this.level1IconImage.sprite = DefendBaseUtil.GetAtrributeBonusSprite(attributes[0]);
            this.level2IconImage.sprite = DefendBaseUtil.GetAtrributeBonusSprite(attributes[1]);
            this.level3IconImage.sprite = DefendBaseUtil.GetAtrributeBonusSprite(attributes[2]);

            // Returns itself as the UIWindow the base class expects.
            return this;
        }

        public override void RefreshContent()
        {

        }

        public override void ClearContent()
        {

        }


        private void SetLocalization()
        {
            var continueButtonText = tran.GetChildComponent<Text>("Content/ContinueButton/Text");
            continueButtonText.text = Localization.GetTextByKey("ji_xu");

            var curAttributeBonusText = tran.GetChildComponent<Text>("Content/AttBonusLabel");
            curAttributeBonusText.text = Localization.GetTextByKey("dang_qian_jia_cheng");

            var tipText = tran.GetChildComponent<Text>("Content/TopBar/Tip");
            tipText.text = Localization.GetTextByKey("lin_shi_jia_qiang_ji_jia_shu_xing_ke_duo_xuan");
        }

        /// <summary>
        /// Only a true result from the manager's BuyBuff counts as a purchase. On false the slot
        /// stays clickable and nothing is redrawn.
        /// </summary>
        private void BuyBuff(int index)
        {
            if (GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.BuyBuff(index))
            {
                this.DisableBuffButton(index);

                // The entity is fetched again rather than reused, so the star count and
                // percentages reflect the purchase just made.
                UpdateDefedBaseInfo(GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity());
            }
        }

        /// <summary>
        /// Locks one slot. Its click listeners are removed, its BgOuter stops catching raycasts,
        /// its bought marker is shown with no material, and every image gathered under the panel is
        /// given the grey material.
        /// </summary>
        private void DisableBuffButton(int index)
        {
            // Starts as an empty array so that, for an index other than 0, 1 or 2, the grey pass
            // at the end does nothing.
            Image[] images = new Image[0];

            switch (index)
            {
                case 0:
                    this.level1Button.onClick.RemoveAllListeners();
                    // Images are gathered before the bought marker is activated.
                    // GetComponentsInChildren without an argument skips inactive objects, so a
                    // marker still hidden at this point is left out and keeps its null material
                    // while the rest of the panel turns grey.
                    images = this.level1Button.GetComponentsInChildren<Image>();

                    button1TriggerImage.raycastTarget = false;

                    boughtIconImage1.gameObject.SetActive(true);
                    boughtIconImage1.material = null;

                    break;

                case 1:
                    this.level2Button.onClick.RemoveAllListeners();
                    images = this.level2Button.GetComponentsInChildren<Image>();

                    button2TriggerImage.raycastTarget = false;

                    boughtIconImage2.gameObject.SetActive(true);
                    boughtIconImage2.material = null;

                    break;

                case 2:
                    this.level3Button.onClick.RemoveAllListeners();
                    images = this.level3Button.GetComponentsInChildren<Image>();

                    button3TriggerImage.raycastTarget = false;

                    boughtIconImage3.gameObject.SetActive(true);
                    boughtIconImage3.material = null;

                    break;
            }

            images.Foreach(img=>
            {
                img.material = UIMappings.GreyMaterial;
            });
        }

        /// <summary>
        /// Redraws the remaining star count and the three running bonus percentages from the given
        /// entity, using the same signed format and color tag as the slot texts.
        /// </summary>
        private void UpdateDefedBaseInfo(DefendBaseEntity defendBaseEntity)
        {
            starRestText.text = Localization.GetTextFormatEx("sheng_xing", defendBaseEntity.restStarCount);

            defenseBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>", defendBaseEntity.defensePercent.ToString("+#;-#;0"));
            attackBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>", defendBaseEntity.atteckPercent.ToString("+#;-#;0"));
            lifeBonusValueText.text = string.Format("<color=#0EF21FFF>{0}%</color>", defendBaseEntity.lifePercent.ToString("+#;-#;0"));
        }
    }
}
