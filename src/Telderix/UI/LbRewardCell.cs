/*
 * Renders one row of a reward table: a rank or rank range on the left and that row's reward items.
 * SetContent takes the row data as args[0], shows a sprite badge for a single rank of 3 or less
 * and a text label otherwise, then rebuilds the reward list from the row's reward id.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.common;

namespace Telderix.UI
{
	public class LbRewardCell : UICell
	{
		private Transform tran;

		private Text num2Text;

		private Image numBgImage;

		private Image numImage;

		private UIListBase rewardsLayoutUIList;

		protected override void Awake()
		{
			base.Awake();
			this.tran = base.transform;
			this.num2Text = this.tran.GetChildComponent<Text>("Num2");
			this.numBgImage = this.tran.GetChildComponent<Image>("NumBg");
			this.numImage = this.tran.GetChildComponent<Image>("NumBg/Num");
			this.rewardsLayoutUIList = this.tran.GetChildComponent<UIListBase>("RewardsLayout");
		}

		public override void SetContent(params object[] args)
		{
			var data = (TranklistWorshipreward4Proto)args[0];
			// A badge is used only when the row covers one rank of 3 or less. For example, 2..2
			// shows the badge, 4..4 shows the text "c4", and 4..10 shows "c4-10".
			if (data.rankUp == data.rankDown && data.rankUp <= 3)
			{
				this.numBgImage.gameObject.SetActive(true);
				this.num2Text.gameObject.SetActive(false);
				this.numBgImage.sprite = UIMappings.GetRankBackgroud(data.rankUp);
				this.numImage.sprite = UIMappings.GetNoXCharacterImage(data.rankUp);
			}
			else
			{
				this.numBgImage.gameObject.SetActive(false);
				this.num2Text.gameObject.SetActive(true);
				if (data.rankUp == data.rankDown)
				{
					this.num2Text.text = string.Format("c{0}", data.rankUp);
				}
				else
				{
					this.num2Text.text = string.Format("c{0}-{1}", data.rankUp, data.rankDown);
				}
			}
			// The list is cleared before the new rewards are added, so reusing the cell for
			// another row does not stack rewards.
			this.rewardsLayoutUIList.AddAfterClearAllCells(GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(data.rewardId));
		}
	}
}
