/*
 * Draws one row of the defence-base floor list by comparing its floor number with the base
 * entity's current floor and highest reached floor. Floors below the current one count as passed:
 * they get a colored background and a pass title. The current floor and all floors above it are
 * greyed, and the current floor also shows the fighting background.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.guardbase;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class FloorCell : UICell
    {
        Transform tran;

        Image fightingBgImage;
        Image bgImage;

        Text floorNumText;

        Image passTitleImage;

        Button rewardBoxButton;

        Image topArrivedFloorImage;

        int floorNo;
        /// <summary>
        /// Entry of the floor this cell was last set to; the reward box handler reads its giftId
        /// when clicked.
        /// </summary>
        BaseFloorEntity floorInfo;

        protected override void Awake()
        {
            base.Awake();

            tran = transform;

            fightingBgImage = tran.GetChildComponent<Image>("Content/FightingBg");
            bgImage = tran.GetChildComponent<Image>("Content/Greyable/Bg");

            floorNumText = tran.GetChildComponent<Text>("Content/Greyable/FloorNum");

            passTitleImage = tran.GetChildComponent<Image>("Content/PassTitle");

            rewardBoxButton = tran.GetChildComponent<Button>("Content/RewardBox");

            topArrivedFloorImage = tran.GetChildComponent<Image>("Content/TopArrivedFloor");

            // floorInfo is read at click time, so the preview always shows the gift of the floor
            // passed to the latest SetContent.
            rewardBoxButton.AppendClick(() => {
                CaltariaWinManager.Show<WillGetRewardWindow>(floorInfo.giftId);
            });
        }



        public override void SetContent(params object[] args)
        {
            // args[0] must be a boxed int holding the floor number, otherwise the cast throws.
            floorNo = (int)args[0];
            floorNumText.text = floorNo.ToString();

            var defendBaseEntity = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetDefendBaseEntity();

            floorInfo = GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.GetBaseFloorEntity(floorNo);

            // Example with currentFloorId 5: floor 3 shows the pass title and full color, floor 5
            // is greyed and shows the fighting background, and floor 7 is only greyed.
            passTitleImage.gameObject.SetActive(floorNo < defendBaseEntity.currentFloorId);
            rewardBoxButton.gameObject.SetActive(floorInfo.hasRewardBox);

            if (floorNo < defendBaseEntity.currentFloorId)
            {
                ColorInFloor();
            }
            else
            {
                GreyOutFloor();
            }

            fightingBgImage.gameObject.SetActive(floorNo == defendBaseEntity.currentFloorId);

            // Marks the row matching topHighFloor, independent of the passed and current states
            // above.
            topArrivedFloorImage.gameObject.SetActive(floorNo == defendBaseEntity.topHighFloor);
        }

        private void GreyOutFloor()
        {
            bgImage.material = UIMappings.GreyMaterial;
        }

        private void ColorInFloor()
        {
            bgImage.material = null;
        }
    }
}
