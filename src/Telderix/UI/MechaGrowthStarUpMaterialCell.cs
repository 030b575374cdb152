/*
 * A cell for one star-up material. SetContent takes a Data with a material id and a required
 * count, reads the owned count from PackageManager, and shows "owned/required" coloured by whether
 * there is enough. When there is too little, it greys the icon and shows an add marker. A click
 * passes the item, the required count and a fixed jump code to PackageUtil to navigate to a
 * source.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class MechaGrowthStarUpMaterialCell : UICell
    {
        public class Data
        {
            public int materialId;
            public int requiredCount;
        }
        private Transform tran;
        private Image addImage;
        private CaltariaTextExt countText;
        private Image iconImage;
        private Image qualityImage;
        private MechaGrowthStarUpMaterialCell.Data cellData;

        protected override void Awake()
        {
            base.Awake();

            tran = transform;

            Button button = tran.GetComponent<Button>();
            button.AppendClick(OnClickedMaterialButton);

            addImage = tran.GetChildComponent<Image>("Add");
            countText = tran.GetChildComponent<CaltariaTextExt>("Count");
            iconImage = tran.GetChildComponent<Image>("Icon");
            qualityImage = tran.GetChildComponent<Image>("Quality");

            // Hidden at start; SetContent shows it only when too few are owned.
            addImage.gameObject.SetActive(false);
        }

        public override void SetContent(params object[] args)
        {
            // Any other argument is ignored, and the cell keeps its previous content.
            if (args.Length > 0 && args[0] is MechaGrowthStarUpMaterialCell.Data)
            {
                cellData = (MechaGrowthStarUpMaterialCell.Data) args[0];
                BackPackItemInfo prop = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.materialId);
                // Example: owning 3 with 5 required gives "3/5" in the short colour, the add
                // marker and a grey icon; owning 5 counts as enough.
                bool isEnough = prop.itemCount >= cellData.requiredCount;
                iconImage.sprite = PackageUtil.GetIconOfBackpackItem(cellData.materialId);
                countText.SetText(string.Format("{0}/{1}", prop.itemCount, cellData.requiredCount));
                countText.txt.color = TextColorUtil.SetExpendNumColor(isEnough);
                addImage.gameObject.SetActive(!isEnough);
                iconImage.material = !isEnough ? UIMappings.GreyMaterial : null;
                qualityImage.sprite = PackageUtil.GetQualityBoxImageOfBackpackItem(cellData.materialId);
            }
        }

        private void OnClickedMaterialButton()
        {
            // The item is read again at click time, so the jump uses the current count.
            BackPackItemInfo bpif = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetProp(cellData.materialId);
            string jumpCode = FixedJumpPointUtil.GetMechaStarUpMaterialFinderPVEFightReopenBottomWindowJumpCode();
            PackageUtil.JumpToLocationForOfBackpackItem(bpif, cellData.requiredCount, jumpCode);
        }
    }
}
