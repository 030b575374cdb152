/*
 * Shows the star-resonance summary: the condition value of the next resonance level and how many
 * pieces already satisfy it out of 8. SetContent ignores its argument and reads everything from
 * EquipManager and the resonance config table. A click opens EquipResonanceDialog in Star mode.
 */
using net.telderix.common;
using UnityEngine.UI;

namespace Telderix.UI
{
	/// <summary>
	/// 装备星级共鸣
	/// </summary>
	public class EquipmentStarLevelPanel : UIPanel
	{
		private Text lvText;
		private Text progressText;
		
		public override void InitUI()
		{
			lvText = tran.GetChildComponent<Text>("Lv");
			progressText = tran.GetChildComponent<Text>("Progress/ProgressText");
			Button parentButton = tran.GetComponent<Button>();
			parentButton.AppendClick(OnClickedButton);
		}

		public override void ClearContent()
		{
		}

		public override void RefreshContent()
		{
			this.SetContent(null);
		}

		public override void SetContent(object data)
		{
			var tmpEquipManager = EquipManager.Instance;
			var tmpStatueCount = tmpEquipManager.GetNextStarResonanceSatisfiedEquipCount();
			var tmpNextLevel = tmpEquipManager.GetNextLevelOfStarResonance();
			var tmpNextResonanceInfo = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipResonancestarlevel4ProtoArrayCsvHelper.GetById(tmpNextLevel);
			lvText.text = tmpNextResonanceInfo.conditionType.ToString();
			// The denominator is fixed at 8, matching the eight slots; for example, 5 qualifying
			// pieces read "5/8".
			progressText.text = string.Format("{0}/{1}", tmpStatueCount, 8);
		}

		/// <summary>
		/// 点击星级共鸣
		/// </summary>
		private void OnClickedButton()
		{
			CaltariaWinManager.Show<EquipResonanceDialog>(EquipResonanceDialog.ResonanceType.Star);
		}
	}
}
