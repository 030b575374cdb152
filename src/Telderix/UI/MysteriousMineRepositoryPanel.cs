/*
 * Shows the mysterious mine repository: a currency icon, the remaining count, a recycle list of
 * get logs, and a pick-up button that calls MinePickUpDiamond. The info-changed listener is added
 * on enable and removed on disable. Each event runs RefreshContent, which updates the count and
 * the logs but not the icon or the scroll position. SeeMysteriousMineRepository is called on both
 * enable and disable.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MysteriousMineRepositoryPanel : UIPanel
	{
		private UIRecycleList logList;
		private Image currencyImage;
		private CaltariaTextExt costTextExt;

		public override void InitUI()
		{
			logList = tran.GetChildComponent<UIRecycleList>("Up/ListLayout");
			currencyImage = tran.GetChildComponent<Image>("Bottom/DiamondRepository/Currency");
			costTextExt = tran.GetChildComponent<CaltariaTextExt>("Bottom/DiamondRepository/Cost");
			var pickUpButton = tran.GetChildComponent<Button>("Bottom/PickUp");
			pickUpButton.AppendClick(OnPickUpButtonClicked);
		}

		private void OnEnable()
		{
			UnlimitedMineManager.Instance.SeeMysteriousMineRepository();
			CaltariaUnityEventManager.AddListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
		}

		private void OnDisable()
		{
			UnlimitedMineManager.Instance.SeeMysteriousMineRepository();
			CaltariaUnityEventManager.RemoveListener<DataNotifyMineMyInfoChanged>("OnDataNotifyMineMyInfoChanged", OnDataNotifyMineMyInfoChanged);
		}

		public override void SetContent(object data)
		{
			currencyImage.sprite = UIMappings.GetMoneySmallIcon(UnlimitedMineUtil.GetMysteriousMineRepositoryCurrencyType());
			costTextExt.SetText(UnlimitedMineManager.Instance.GetMysteriousMineRepositoryRestNumber().ToString());
			// The scroll position is reset only in SetContent, so refreshes leave it where the
			// player scrolled.
			logList.ResetContentPosition();
			logList.SetContent(UnlimitedMineManager.Instance.GetMysteriousMineGetLogs());
		}

		public override void RefreshContent()
		{
			costTextExt.SetText(UnlimitedMineManager.Instance.GetMysteriousMineRepositoryRestNumber().ToString());
			logList.SetContent(UnlimitedMineManager.Instance.GetMysteriousMineGetLogs());
		}

		public override void ClearContent()
		{
		}

		private void OnPickUpButtonClicked()
		{
			UnlimitedMineManager.Instance.MinePickUpDiamond();
		}

		private void OnDataNotifyMineMyInfoChanged(DataNotifyMineMyInfoChanged changed)
		{
			RefreshContent();
		}
	}
}
