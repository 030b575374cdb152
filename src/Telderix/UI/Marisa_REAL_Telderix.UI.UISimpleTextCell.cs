/*
 * Shows a string, given as the first argument, in the first Text found under the cell.
 */
using UnityEngine.UI;

namespace Telderix.UI
{
	public class UISimpleTextCell : UICell
	{
		private Text txt;

		protected override void Awake()
		{
			base.Awake();
			txt = GetComponentInChildren<Text>();
		}

		public override void SetContent(params object[] args)
		{
			txt.text = (string)args[0];
		}
	}
}
