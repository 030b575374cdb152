/*
 * Shows one mecha of a recommended lineup with its head icon, name and star-quality frame. Mechas
 * the player has activated appear in colour with no add marker. The others are greyed and stay
 * clickable, and a click jumps toward where the missing activation material can be found. Element
 * lookup is lazy and runs once, on the first SetContent.
 */
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using net.telderix.gecaoshoulie.mgameproto.backpack;

namespace Telderix.UI
{

    public class RecommendedMechasMechaCell : UICell
    {
        int mechaId;

        Image mechaQualityImg;
        Image mechaIconImg;
        Image addPropImg;

        Text mechaNameText;

        Button addBtn;

        /// <summary>
        /// Guards InitElement so the click listener is added only once, however often the cell is
        /// refilled.
        /// </summary>
        bool isInited;

        void InitElement()
        {
            if (!isInited)
            {
                mechaQualityImg = this.transform.GetComponent<Image>();
                mechaIconImg = this.transform.GetChildComponent<Image>("Icon");
                addPropImg = this.transform.GetChildComponent<Image>("Add");
                mechaNameText = this.transform.GetChildComponent<Text>("Name");

                addBtn = this.transform.GetComponent<Button>();
                addBtn.onClick.AddListener(OnClickAddProp);

                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();
            mechaId = (int)args[0];
            mechaIconImg.sprite = HeroGrowUtil.GetMechaHeadIcon(mechaId);
            mechaNameText.text = HeroGrowUtil.GetMechaName(mechaId);

            MechaInfo mechaInfo = HeroGrowManager.Instance.GetMecha(mechaId);
            // The frame sprite follows the star quality of the player's mecha record, looked up by
            // id.
            Quality quality = HeroGrowUtil.GetStarQualityOfMecha(mechaInfo);
            mechaQualityImg.sprite = UIMappings.QualityToIconBg(quality);


            bool isActiveMecha = HeroGrowManager.Instance.IsActiveMecha(mechaId);
            if (isActiveMecha)
            {
                this.mechaQualityImg.rectTransform.ColorInAllImages();
                this.addPropImg.gameObject.SetActive(false);
                // Disabling the Button component stops clicks on active mechas.
                this.addBtn.enabled = false;
            }
            else
            {
                this.mechaQualityImg.rectTransform.GreyOutAllImages();
                this.addPropImg.gameObject.SetActive(true);
                // Set after the greying call, so the add icon ends with a null material whatever
                // that call gave it.
                addPropImg.material = null;
                this.addBtn.enabled = true;
            }
        }

        void OnClickAddProp()
        {
            int needPropId = HeroGrowUtil.GetMechaMaterialId(mechaId);
            BackPackItemInfo needProp = PackageManager.Instance.GetProp(needPropId);
            string fixedCode = FixedJumpPointUtil.GetMechaRecommendMechaMaterialFinderPVEFightReopenBottomWindowJumpCode();
            int needPropNums = HeroGrowUtil.GetMechaMaterialRequiredCountForActivatingMecha(mechaId);

            // Requests the shortfall: a mecha that needs 30 with 12 held asks for 18.
            PackageUtil.JumpToLocationForOfBackpackItem(needProp, needPropNums - needProp.itemCount, fixedCode);
        }
    }

}
