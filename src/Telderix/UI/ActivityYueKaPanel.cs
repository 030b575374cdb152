namespace Telderix.UI
{
    using System.Collections.Generic;
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.gecaoshoulie.mgameproto.building;
    using net.telderix.gecaoshoulie.mgameproto.gooditem;
    using Logic;
    using UnityEngine;
    using UnityEngine.UI;
    using Common;
    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using ProtoBuf;
    using ResourcesLoader;

    public class ActivityYueKaPanel : UIPanel {
        Button btn0;
        Button btn1;
        GameObject btnImg0;
        GameObject btnImg1;
        Text btnTxt0;
        Text btnTxt1;
        Text finalDesc;
        Text monthDesc;
        /// <summary>
        /// Last pushed card state; it stays null until the first push, and until then every button
        /// handler does nothing.
        /// </summary>
        MonthCardInfo sData;
        UIListHorizontal horizonalList;
        Button getBtn;
        GameObject getedObj;

        public override void InitUI() {
            var card = transform.FindChild("Content/MonthCard");
            monthDesc = card.GetChildComponent<Text>("Desc/0");
            btn0 = card.GetChildComponent<Button>("Buy");
            btn0.AppendClick(OnBuyMonthCard);
            btnTxt0 = card.GetChildComponent<Text>("Buy/Layout/Text");
            btnImg0 = card.GetChildComponent<Image>("Buy/Layout/Icon").gameObject;

            card = transform.FindChild("Content/FinalCard");
            finalDesc = card.GetChildComponent<Text>("Desc/0");
            btn1 = card.GetChildComponent<Button>("Buy");
            btn1.AppendClick(OnFinalMonthCard);
            btnTxt1 = card.GetChildComponent<Text>("Buy/Layout/Text");
            btnImg1 = card.GetChildComponent<Image>("Buy/Layout/Icon").gameObject;

            card = transform.FindChild("Content/Reward");
            horizonalList = card.GetChildComponent<UIListHorizontal>("RewardList");
            getBtn = card.GetChildComponent<Button>("Get");
            getBtn.AppendClick(OnClickGetReward);
            // The combined-reward button starts disabled and the claimed marker hidden until card
            // data arrives.
            getBtn.DisableUISelectable();
            getedObj = card.Find("Geted").gameObject;
            getedObj.SetActive(false);
        }

        public override void RefreshContent() {
        }

        public override void ClearContent() {
        }

        #region CaltariaWindow

        /// <summary>
        /// Ignores its argument; rendering waits for the push handled by the MonthCardInfo
        /// overload.
        /// </summary>
        public override void SetContent(object arg) {
            // Sets the flag and broadcasts the red-point change only when the flag was not already
            // true.
            if (GamePlayerInfoManager.Instance.GetLoginPersistenceOption("MonthCardGetRedPoint") != true) {
                GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("MonthCardGetRedPoint", true);
                CaltariaUnityEventManager.Send("OnDataNotifyRedPointInfoChanged", new DataNotifyRedPointInfoChanged());
            }
        }

        void OnEnable() {
            // The generic listener passes the MonthCardInfo payload straight to
            // OnReceiveMonthCardPush; OnDisable removes it again.
            CaltariaUnityEventManager.AddListener<MonthCardInfo>("OnReceiveMonthCardPush", OnReceiveMonthCardPush);
            RequestActivityInfo();
        }

        void OnDisable() {
            CaltariaUnityEventManager.RemoveListener<MonthCardInfo>("OnReceiveMonthCardPush", OnReceiveMonthCardPush);
        }

        /// <summary>
        /// A null push is ignored and leaves sData and the view as they were.
        /// </summary>
        void SetContent(MonthCardInfo data) {
            if (data != null) {
                sData = data;
                var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance;
                var info = mgr.GetMonthCardInfos(MonthCardType.MonthCard);
                // While the card is not owned, the description shows both reward amounts with
                // currency heads and the day count; once owned, it shows only the days left.
                if (data.isMonthCard == 0) {
                    monthDesc.SetLocalizationFormatEx("gou_mai_li_ji_huo_de_gou_mai_zhi_hou_mei_tian_ling_qu_chi_xu_tian",
                        ColorSet.ToHtmlString(CaltariaTextColor.HUODONG_HUABI_LEI), info.reward.Value
                        , UIMappings.GetCurrencyHead(info.reward.Key), ColorSet.ToHtmlString(CaltariaTextColor.HUODONG_HUABI_LEI), info.rewardBefore.Value
                        , UIMappings.GetCurrencyHead(info.rewardBefore.Key), info.days);
                }
                else {
                    monthDesc.SetLocalizationFormatEx("yue_ka_tian_shu", data.monthCardLeftDay);
                }
                // The button doubles as buy and claim: it shows the price while the card is not
                // owned and the claim text with the rewardBefore amount once it is owned.
                btnTxt0.text = data.isMonthCard == 0 ? info.price : "ling_qu".GetTextFormatEx(info.rewardBefore.Value);
                // Enabled for buying while not owned, or for claiming while owned and not yet
                // picked up; owned and already picked up leaves it disabled.
                btn0.SetEnable(data.isMonthCard == 0 || data.isPickUpedMonthCard == 0);
                btnImg0.SetActive(data.isMonthCard > 0);

                // info is reused for the second card, so everything below reads the FinalMonthCard
                // config.
                info = mgr.GetMonthCardInfos(MonthCardType.FinalMonthCard);
                // Same pattern as the month card, except the owned text has no day count.
                if (data.isPermanentCard == 0) {
                    finalDesc.SetLocalizationFormatEx("gou_mai_li_ji_huo_de_gou_mai_zhi_hou_mei_tian_ling_qu", ColorSet.ToHtmlString(CaltariaTextColor.HUODONG_HUABI_LEI), info.reward.Value
                        , UIMappings.GetCurrencyHead(info.reward.Key), ColorSet.ToHtmlString(CaltariaTextColor.HUODONG_HUABI_LEI), info.rewardBefore.Value, UIMappings.GetCurrencyHead(info.rewardBefore.Key));
                }
                else {
                    finalDesc.SetLocalizationEx("yong_jiu");
                }
                btnTxt1.text = data.isPermanentCard == 0 ? info.price : "ling_qu".GetTextFormatEx(info.rewardBefore.Value);
                btn1.SetEnable(data.isPermanentCard == 0 || data.isPickUpedPermanentCard == 0);
                btnImg1.SetActive(data.isPermanentCard > 0);

                // Both flags must equal exactly 1 for the combined reward. Then the panel either
                // offers the claim button or, once the reward is picked up, hides it and shows the
                // claimed marker.
                if (data.isMonthCard == 1 && data.isPermanentCard == 1) {
                    if (data.isPickUpedDoubleReward == 0) {
                        getBtn.EnableUISelectable();
                        getBtn.gameObject.SetActive(true);
                        getedObj.SetActive(false);
                    }
                    else {
                        getBtn.gameObject.SetActive(false);
                        getedObj.SetActive(true);
                    }
                }
                else {
                    // Without both cards, the button stays disabled and the claimed marker hidden.
                    getBtn.DisableUISelectable();
                    getedObj.SetActive(false);
                }

                var dInfo = mgr.GetDoubleCardInfo(DoubleCardType.All);
                // Cleared before filling, so each push rebuilds the list from the current config.
                horizonalList.Clear();
                horizonalList.AddRange(dInfo.rewardEntities.ToArray());                
            }
        }

        #endregion

        /// <summary>
        /// If the card is not owned, opens the purchase window for the monthly product and stops.
        /// If it is owned, asks ActivityManager to pick up the month card reward.
        /// </summary>
        void OnBuyMonthCard() {
            if (sData != null) {
                if (sData.isMonthCard == 0) {
                    CaltariaWinManager.Show<IOSIAPWindow>(IAPProductType.Monthly);
                    return;
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityPickUpMonthCardInfoReward(MonthCardType.MonthCard);
            }
        }

        /// <summary>
        /// Same flow as the month card, using the lifelong product and the FinalMonthCard type.
        /// </summary>
        void OnFinalMonthCard() {
            if (sData != null) {
                if (sData.isPermanentCard == 0) {
                    CaltariaWinManager.Show<IOSIAPWindow>(IAPProductType.Lifelong);
                    return;
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityPickUpMonthCardInfoReward(MonthCardType.FinalMonthCard);
            }
        }

        void OnClickGetReward() {
            if (sData != null) {
                if (sData.isMonthCard == 0 || sData.isPermanentCard == 0) {
                    // Missing either card opens the purchase window with a null argument instead
                    // of a product type.
                    CaltariaWinManager.Show<IOSIAPWindow>(null);
                    return;
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityPickUpMonthCardInfoReward(MonthCardType.DoubleCard);
            }
        }

        void OnReceiveMonthCardPush(MonthCardInfo data) {
            SetContent(data);
        }

        /// <summary>
        /// The panel renders only from the month card push, not from anything this call returns.
        /// </summary>
        void RequestActivityInfo() {
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityGetMonthCardInfo();
        }
    }
}
