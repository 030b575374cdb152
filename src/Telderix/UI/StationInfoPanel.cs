/*
 * Panel that shows how many levels are stationed against the station limit, with a button that
 * opens StationListWindow for those levels; both read PVEManager's stationed level info.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;

namespace Telderix.UI
{
	public class StationInfoPanel : UIPanel
	{	
		public override void InitUI ()
		{
			Button stationListBtn = tran.GetChildComponent<Button>("StationListBtn");
			MonoExt.AppendClick(stationListBtn, OnStationListButtonClicked);
			stationNumberText = tran.GetChildComponent<Text>("StationNumber");
			SetInitState();
		}

		public override void SetContent (object data)
		{
			// The data argument is ignored. The text is the localized label followed by
			// count/limit, for example the label plus 2/5 for two stationed levels and a limit of
			// 5.
			stationNumberText.text = string.Format("{0}{1}/{2}", Localization.GetTextByKey("zhu_zha_dui_wu_shu_liang"), GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray().stationedLevels.Count, GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.StationNumberLimit);
		}

		public override void RefreshContent ()
		{
		}

		public override void ClearContent ()
		{
		}

		private void OnStationListButtonClicked()
		{
			// With no stationed info yet, the click does nothing.
			if (GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray() == null)
			{
				return;
			}
			CaltariaWinManager.Show<StationListWindow>(GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.GetPveStationedLevelInfoArray().stationedLevels);
		}

		private void SetInitState()
		{
			stationNumberText.SetLocalizationEx("zhu_zha_dui_wu_shu_liang");
		}
	
		private Text stationNumberText;
	}
}
