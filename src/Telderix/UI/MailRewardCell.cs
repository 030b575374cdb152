/*
 * Shows one reward item from a RewardEntity: its icon, a quality background chosen from quality,
 * id and count, a count label, a tip bound to the item id and the item's effect under EffectNode.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
	public class MailRewardCell : UICell
	{
		Image icon;
		Image quality;
		Text count;
		Transform effectNode;

		public MailRewardCell()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			icon = transform.GetChildComponent<Image>("Icon");
			quality = transform.GetChildComponent<Image>("Quality");
			count = transform.GetChildComponent<Text>("Count");

			effectNode = transform.FindChild("EffectNode");
		}

		public override void SetContent(params object[] args)
		{
			RewardEntity p = (RewardEntity)args[0];
			icon.sprite = SpriteManager.GetSprite(p.itemIcon, SpriteModule.ObjectIcon);
			quality.sprite = UIMappings.QualityToPropCellBg(p.quality, p.itemId, p.itemCount);
			// A negative count leaves the text empty, and the label is shown only above 1, so a
			// count of 1 is written but stays hidden.
			count.text = p.itemCount < 0 ? string.Empty : UIMappings.ToTenThousandString(p.itemCount);
			count.enabled = p.itemCount > 1L;

			ItemCellTip.Attach(this, p.itemId);
			EffectUtils.LoadItemEffect(p.itemId, effectNode, p.itemCount, false);
		}
	}
}
