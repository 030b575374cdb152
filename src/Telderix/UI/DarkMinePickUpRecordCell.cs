/*
 * Fills one record row of text from an int-int map entry, choosing between two localized formats
 * by the entry's key.
 */
namespace Telderix.UI
{
	using Telderix.Common;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using UnityEngine;

	public class DarkMinePickUpRecordCell : UICell
	{
		private CaltariaTextExt logTextExt;

		// View.
		protected override void Init()
		{
			logTextExt = rectTransform.GetChildComponent<CaltariaTextExt>("Record");
		}

		// Event.

		// Override.
		public override void SetContent(params object[] args)
		{
			IntIntMapEntry record = (IntIntMapEntry)args[0];
			// A key of 1 or less uses the format that takes only the value. For example, key 3
			// with value 50 passes both 3 and 50 to the second format.
			if (record.key <= 1)
			{
				logTextExt.SetText(Localization.GetTextFormatEx("huo_de_an_neng", record.value));
			}
			else
			{
				logTextExt.SetText(Localization.GetTextFormatEx("gong_xi_bao_ji_huo_de_an_neng", record.key, record.value));
			}
		}

		// Variable.
	}
}
