/*
 * One menu entry for a reform stage. It shows the stage name, toggles a selection marker and
 * passes itself to the stage's onClick callback when tapped.
 */
using net.telderix.common;
using net.telderix.Idle.Couter;
using net.telderix.Idle.Couter.Animate;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MechaGrowthReformPreviewMenuCell : UICell
	{
		private GameObject selectFlagObj;
		private Text titleText;

		public MechaReformStage stage;

		private bool isInited = false;

		/// <summary>
		/// Lookups and click wiring run once, on the first SetContent call, so CancelSelection and
		/// SetSelection need SetContent to have run first.
		/// </summary>
		private void InitElement()
		{
			if (!isInited)
			{
				selectFlagObj = transform.Find("Sel").gameObject;
				titleText = transform.GetChildComponent<Text>("Title");
				transform.GetComponent<ButtonSimple>().AppendClick(OnClickMenu);
				isInited = true;
			}
		}
		
		public override void SetContent(params object[] args)
		{
			InitElement();
			stage = (MechaReformStage)args[0];
			titleText.text = stage.stageName;
		}

		public void CancelSelection()
		{
			selectFlagObj.SetActive(false);
		}

		public void SetSelection()
		{
			selectFlagObj.SetActive(true);
		}

		private void OnClickMenu()
		{
			// If no stage or no callback is set, taps do nothing.
			if (stage != null && stage.onClick != null)
			{
				stage.onClick(this);
			}
		}
	}
}
