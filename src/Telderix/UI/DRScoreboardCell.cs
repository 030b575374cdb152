/*
 * Shows one army group's scoreboard row: rank badge, group name, points, and the per-person coin
 * reward with its currency icon. Its button opens the member contribution dialog and asks it to
 * load that group's members, using the groupId and rank of the entity stored by the latest
 * SetContent call.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.UI{
	// 计分板单元
	public class DRScoreboardCell : UICell {
        private Transform tran;
        private ButtonSimple contributionBtnButton;
        private Text creditText;
        private Text groupNameText;
        private Image rankIconBgImage;
        private Image rankIconImage;
        private Text rewardPerPersonText;
        private Image moneyTypeIconImage;
        //----------
        private ArmyGroupRankEntity entity;
		
		public DRScoreboardCell() {
			
		}

        protected override void Awake() {
            base.Awake();
            tran = base.transform;
            contributionBtnButton = MonoExt.GetChildComponent<ButtonSimple>(tran, "ContributionBtn");
            creditText = MonoExt.GetChildComponent<Text>(tran, "Credit");
            groupNameText = MonoExt.GetChildComponent<Text>(tran, "GroupName");
            rankIconBgImage = MonoExt.GetChildComponent<Image>(tran, "RankIconBg");
            rankIconImage = MonoExt.GetChildComponent<Image>(tran, "RankIcon");
            rewardPerPersonText = MonoExt.GetChildComponent<Text>(tran, "RewardPerPerson");
            moneyTypeIconImage = MonoExt.GetChildComponent<Image>(tran, "RewardPerPerson/MoneyTypeIcon");
            //--------
            contributionBtnButton.AppendClick(()=> {
                // The click only sends the request. The dialog's list fills later, when the
                // manager raises the member rank event that the dialog listens for.
                DestroyRebelMemContributionWindow dialog = CaltariaWinManager.GetWindow<DestroyRebelMemContributionWindow>();
                dialog.Open();
                dialog.RetrieveMamRankData(entity.groupId, entity.rank);
            });
        }
		
		public override void SetContent(params object[] args) {
            entity = (ArmyGroupRankEntity)args[0];
            // Only ranks 1 to 3 get a background sprite. For example, rank 4 hides the background
            // but still sets the rank image from GetNoXCharacterImage.
            if(entity.rank >= 1 && entity.rank <= 3) {
                rankIconBgImage.gameObject.SetActive(true);
                rankIconBgImage.sprite = UIMappings.GetRankBackgroud(entity.rank);
            }
            else {
                rankIconBgImage.gameObject.SetActive(false);
            }
            rankIconImage.sprite = UIMappings.GetNoXCharacterImage(entity.rank);
            groupNameText.text = entity.groupName;
            creditText.text = entity.points.ToString();
            rewardPerPersonText.text = entity.coins.ToString();
            // The entity's integer currencyType is cast to CurrencyType to choose the small icon
            // next to the per-person coin amount.
            moneyTypeIconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)entity.currencyType);
        }
	}
}
