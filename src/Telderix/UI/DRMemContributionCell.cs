/*
 * Shows one army group member's row in the contribution ranking: player name, contribution points
 * and any extra currency reward found in the member's reward package. Awake caches the child
 * widgets and wires the button, and SetContent then fills them and stores the entity. SetContent
 * has to run after Awake because it writes to the cached widgets. The button handler reads the
 * stored entity, so the button only has a player to look up once content has been set.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.common;
using Telderix.Common;

namespace Telderix.UI{
    // 成员贡献排名 单元
    public class DRMemContributionCell : UICell {
        private Transform tran;
        private ButtonSimple contributionBtnButton;
        private Text contributionCreditText;
        private Text extraRewardText;
        private Image moneyTypeIconImage;
        private Text playerNameText;

        //------
        private ArmyGroupMemberRankEntity entity;
		
		public DRMemContributionCell() {
			
		}
		
		protected override void Awake() {
            base.Awake();
            tran = base.transform;
            contributionBtnButton = MonoExt.GetChildComponent<ButtonSimple>(tran, "ContributionBtn");
            contributionCreditText = MonoExt.GetChildComponent<Text>(tran, "ContributionCredit");
            extraRewardText = MonoExt.GetChildComponent<Text>(tran, "ExtraRewardLayout/ExtraReward");
            moneyTypeIconImage = MonoExt.GetChildComponent<Image>(tran, "ExtraRewardLayout/MoneyTypeIcon");
            playerNameText = MonoExt.GetChildComponent<Text>(tran, "PlayerName");
            //---
            MonoExt.AppendClick(contributionBtnButton, ()=> {
                // The entity is read when the button is clicked, not when the handler is attached,
                // so the click uses the player from the latest SetContent call.
                GecaoMonoBehaviourSingleton4UnityGolbal<LeaderboardManager>.Instance.RankingGatherPlayerRankInfoInSameZone(entity.playerId);
            });
		}
		
		public override void SetContent(params object[] args) {
            entity = (ArmyGroupMemberRankEntity)args[0];
            contributionCreditText.text = entity.points.ToString();
            playerNameText.text = entity.playerName;
            // A rewardId of zero means the member earns no extra reward, and the else branch shows
            // localized placeholder text instead.
            if(entity.rewardId != 0) {
                // The icon is hidden before the search because an earlier SetContent call may have
                // shown it.
                moneyTypeIconImage.gameObject.SetActive(false);
                // The text is cleared first. If the reward contains no currency, the amount stays
                // blank and the icon stays hidden.
                extraRewardText.text = string.Empty;
                var rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(entity.rewardId);
                var moneyTypeIds = CurrencyUtil.GetMoneyIdsList();
                // For each known currency id, the loop scans the reward list. The break only
                // leaves the inner loop, so if a reward holds two currencies, the icon and amount
                // end on the one that comes later in moneyTypeIds. For example, with money ids [A,
                // B] and a reward holding B then A, the cell ends showing B.
                for(int i = 0; i < moneyTypeIds.Count; i++) {
                    for(int r = 0; r < rewardInfos.Count; r++) {
                        if(rewardInfos[r].itemId == moneyTypeIds[i]) {
                            moneyTypeIconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)rewardInfos[r].itemId);
                            moneyTypeIconImage.gameObject.SetActive(true);
                            extraRewardText.text = rewardInfos[r].itemCount.ToString();
                            break;
                        }
                    }
                }
            }
            else {
                // The icon is hidden here as well, so a cell that showed a reward earlier is left
                // without a stray icon.
                moneyTypeIconImage.gameObject.SetActive(false);
                extraRewardText.text = Localization.GetTextByKey("destroyrebel_no_reward");
            }
        }
	}
}
