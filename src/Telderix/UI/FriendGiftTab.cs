/*
 * Shows the friends who sent the player gifts and how many more gifts can be taken today, with
 * buttons to take all gifts or send gifts back to all. SetContent and the
 * "OnUpdateFriendGiftResult" event both go through UpdateData, which redraws through UpdateUI and
 * sets a login persistence option. Receive results show currency toasts before redrawing.
 * RegisterEvent adds the listeners and UnregisterEvent removes them, with matching names and
 * argument types.
 */
using System;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.proto;
using net.telderix.gecaoshoulie.mgameproto.social;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.UI
{
	using UnityEngine;
    using UnityEngine.UI;
    using Telderix.Common;

	public class FriendGiftTab : UITab<int>
	{
        Text numLimit;
        UIGrid grid;

		public FriendGiftTab()
		{}

		protected override void InitUI()
		{
            numLimit = transform.GetChildComponent<Text>("TipHead");
		    grid = transform.GetComponentInChildren<UIGrid>();
		    transform.GetChildComponent<Button>("OneKeyReceive").AppendClick(OnOneKeyReceiveButtonClicked);
            transform.GetChildComponent<Button>("OneKeyRebate").AppendClick(OnOneKeyRebateButtonClicked);
        }

		public override void SetContent(object obj)
		{
            UpdateData();
		}

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnGiftReceiveResult", OnGiftReceiveResult);
            CaltariaUnityEventManager.AddListener<int>("OnGiftReceiveAllResult", OnGiftReceiveAllResult);
            CaltariaUnityEventManager.AddListener<int>("OnFriendShipChanged", OnFriendShipChanged);
            CaltariaUnityEventManager.AddListener<int>("OnGiftSendResult", OnGiftSendResult);
            CaltariaUnityEventManager.AddListener("OnUpdateFriendGiftResult", OnUpdateFriendGiftResult);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnGiftReceiveResult", OnGiftReceiveResult);
            CaltariaUnityEventManager.RemoveListener<int>("OnGiftReceiveAllResult", OnGiftReceiveAllResult);
            CaltariaUnityEventManager.RemoveListener<int>("OnFriendShipChanged", OnFriendShipChanged);
            CaltariaUnityEventManager.RemoveListener<int>("OnGiftSendResult", OnGiftSendResult);
            CaltariaUnityEventManager.RemoveListener("OnUpdateFriendGiftResult", OnUpdateFriendGiftResult);
        }

        void OnOneKeyReceiveButtonClicked()
        {
            // The request for all gifts is sent only when FriendManager holds at least one
            // received gift. The rebate button sends its request with no such check.
            if (FriendManager.Instance.ReceiveGifts.Count > 0)
            {
                FriendManager.Instance.SocialReceiveAllFriendGift();
            }
        }

        void OnOneKeyRebateButtonClicked()
        {
            FriendManager.Instance.SocialResendAllFriendGift();
        }

        void UpdateData()
        {
            UpdateUI();
            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("OnUpdateFriendGiftResult", true);

            // The notify event is sent only when something is listening for it.
            if (CaltariaUnityEventManager.CheckListener("OnFriendHasNewNotify"))
            {
                CaltariaUnityEventManager.Send("OnFriendHasNewNotify");
            }
        }

        void OnUpdateFriendGiftResult()
        {
            UpdateData();
        }

        void OnGiftReceiveResult()
        {
            FriendManager FM = FriendManager.Instance;

            // The single-gift toast is built from the currency head and FriendConfig.currencyNum.
            CaltariaWinManager.Show<Toast>(string.Format("{0} +{1}", UIMappings.GetCurrencyHead((CurrencyType)FM.FriendConfig.currencyType), FM.FriendConfig.currencyNum));
            UpdateUI();
        }

        void OnGiftReceiveAllResult(int count)
        {
            FriendManager FM = FriendManager.Instance;

            Toast toast = CaltariaWinManager.GetWindow<Toast>();
            toast.Open();

            string currencyHead = UIMappings.GetCurrencyHead((CurrencyType)FM.FriendConfig.currencyType);
            // SetContent is called once per gift taken, all on one opened toast. A count of 3
            // gives three calls with the same text, and a count of 0 opens the toast with no text.
            for (int i = 0; i < count; i++)
            {
                toast.SetContent(string.Format("{0}x{1}", currencyHead, FM.FriendConfig.currencyNum));
            }
            UpdateUI();
        }

        void UpdateUI()
        {
            FriendManager FM = FriendManager.Instance;

            var receiveGifts = FM.ReceiveGifts;
            var friendList = new List<int>();
            // Only senders who are still friends appear in the grid; other ids in ReceiveGifts are
            // skipped.
            for (var i = 0; i < receiveGifts.Count; i++)
            {
                if (FM.IsFriend(receiveGifts[i]))
                {
                    friendList.Add(receiveGifts[i]);
                }
            }

            grid.Launch(2, friendList.Count, friendList.ToArray());

            // The remaining count is clamped at zero. With getGiftsNum 10 and 12 gifts received,
            // the label shows 0/10 rather than -2/10.
            var num = FM.FriendConfig.getGiftsNum - FM.ReceivedGifts.Count;
            if (num < 0)
            {
                num = 0;
            }
            numLimit.text = string.Format("{0}{1}/{2}", Localization.GetTextByKey("jin_ri_hai_ke_ling_qu"), num, FM.FriendConfig.getGiftsNum);
        }

        void OnFriendShipChanged(int id)
        {
            // Only the cell whose id matches is refreshed, and nothing happens if the grid has no
            // such cell.
            var item = grid.Find((FriendGiftCell c) => c.id == id);
            if (item != null)
            {
                item.SetContent(id);
            }
        }

        void OnGiftSendResult(int id)
        {
            // This toast takes its amount and currency from FriendUtil.GetFriendConfig, not from
            // the FriendManager.FriendConfig used elsewhere in this tab.
            TfriendFriend4Proto fConfig = FriendUtil.GetFriendConfig();
            Toast.ShowTip(Localization.GetTextByKey("zeng_song_dui_fang"), fConfig.currencyNum, UIMappings.GetCurrencyHead((CurrencyType)fConfig.currencyType));
        }
    }
}
