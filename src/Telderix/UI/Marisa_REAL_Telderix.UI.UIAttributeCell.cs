/*
 * Shows one attribute bonus as a title and a plus-prefixed value, taken from a pair of attribute
 * type and amount.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.UI
{
	public class UIAttributeCell : UICell
	{
		private CaltariaTextExt head;

		private CaltariaTextExt val;

		protected override void Awake()
		{
			base.Awake();
			head = base.transform.GetChildComponent<CaltariaTextExt>("Head");
			val = base.transform.GetChildComponent<CaltariaTextExt>("Val");
		}

		public override void SetContent(params object[] args)
		{
			// Long-valued pairs are tried first. Any other argument is cast to an int-valued pair,
			// and the cast throws InvalidCastException if it is neither.
			if (args[0] is KeyValuePair<MechaAttributeType, long>)
			{
				KeyValuePair<MechaAttributeType, long> keyValuePair = (KeyValuePair<MechaAttributeType, long>)args[0];
				head.SetText(HeroGrowUtil.GetAttributeTitle(keyValuePair.Key));
				// The amount goes through ToTenThousandString before the plus sign is prepended.
				val.SetText("+" + keyValuePair.Value.ToTenThousandString());
			}
			else
			{
				KeyValuePair<MechaAttributeType, int> keyValuePair2 = (KeyValuePair<MechaAttributeType, int>)args[0];
				head.SetText(HeroGrowUtil.GetAttributeTitle(keyValuePair2.Key));
				val.SetText("+" + keyValuePair2.Value.ToTenThousandString());
			}
		}
	}
}
