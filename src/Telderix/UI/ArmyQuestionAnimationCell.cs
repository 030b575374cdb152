/*
 * Shows one reward line inside the answer animation. ArmyQuestionMainWindow fills one cell per
 * reward and then plays the cell's Fly animation.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    [UnityEngine.DisallowMultipleComponent]
	public class ArmyQuestionAnimationCell : UICell
	{
		private Transform tran;
		private Text cellText;

		public ArmyQuestionAnimationCell()
		{

		}

		protected override void Awake()
		{
			base.Awake();

			tran = transform;
			cellText = tran.GetChildComponent<Text>("CellText");
		}

		public override void SetContent(params object[] args)
		{
			RewardEntity reward = (RewardEntity)args[0];

			// An item name of Gold with a count of 50 gives "Gold +50".
			cellText.text = reward.itemName +" +"+ reward.itemCount;
		}
	}
}
