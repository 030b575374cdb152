/*
 * Shows one member mecha of a resonance as a card with icon, quality background and level. An
 * active mecha is drawn in full colour with the add marker hidden and the button off. An inactive
 * one is greyed, shows the add marker, and has a clickable button. A click finds the backpack item
 * used as the mecha's material and jumps to where more can be found, passing the shortfall against
 * the count needed for activation. ResonateCell fills these cards, both the template and its
 * clones.
 */
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ResonateMechaCell : UICell
    {
        private Transform tran;
        private Image addImage;
        private Image iconImage;
        private Text levelValueText;

        private Image bgImage;

        private Data cellData;

        private Button materailButton;
        /// <summary>
        /// Set at the end of Awake. SetContent calls Awake itself while this is still false, so a
        /// card can be filled before its Awake has run.
        /// </summary>
        private bool isUIInited;

        public class Data
        {
            public int relatedResonantMechaId;
        }
   
        protected override void Awake()
        {
            base.Awake();
            tran = base.transform;
            materailButton = tran.GetComponent<Button>();
            materailButton.AppendClick(OnClickedMaterailButtonButton);
            addImage = tran.GetChildComponent<Image>("Add");
            iconImage = tran.GetChildComponent<Image>("Icon");
            bgImage = tran.GetComponent<Image>();
            levelValueText = tran.GetChildComponent<Text>("Level/LevelValue");
            isUIInited = true;
        }
  
        public override void SetContent(params object[] args)
        {
            if (!isUIInited)
            {
                Awake();
            }
            cellData = (Data)args[0];
            var mechaInfo = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.GetMecha(cellData.relatedResonantMechaId);
            // The quality picks the icon background sprite.
            Quality starQuality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
            bool isActive = GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.IsActiveMecha(mechaInfo.mechaId);
            iconImage.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaInfo.mechaId);
            bgImage.sprite = UIMappings.QualityToIconBg(starQuality);
            // Shows the level as "lv." followed by the number, for example "lv.5".
            levelValueText.text = string.Format("lv.{0}", mechaInfo.level);
            if (isActive)
            {
                bgImage.rectTransform.ColorInAllImages();
                addImage.gameObject.SetActiveEfficiently(false);
                materailButton.interactable = false;
            }
            else
            {
                bgImage.rectTransform.GreyOutAllImages();
                addImage.gameObject.SetActiveEfficiently(true);
                addImage.material = null;
                materailButton.interactable = true;
            }
        }

        private void OnClickedMaterailButtonButton()
        {
            var invalidMaterialId = HeroGrowUtil.GetMechaMaterialId(cellData.relatedResonantMechaId);
            var invalidItem = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(invalidMaterialId);
            var jumpCode = FixedJumpPointUtil.GetMechaResonateMaterialFinderPVEFightReopenBottomWindowJumpCode();
            var requiredCount = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(cellData.relatedResonantMechaId);
            // The count asked for is required minus held, so 10 required and 4 held asks for 6.
            PackageUtil.JumpToLocationForOfBackpackItem(invalidItem, requiredCount - invalidItem.itemCount, jumpCode);
        }
    }
}
