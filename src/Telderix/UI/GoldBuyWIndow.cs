/*
 * Lets the player spend the currency in info.cost on gold and claim milestone rewards tied to
 * their purchase count. SetInnerContent reads the gold purchase info from CurrencyBuyManager and
 * places reward markers along a progress bar by their purchase threshold. The buy button either
 * sends a purchase request or, once boughtTimes has reached maxBuyTimes, closes the window and
 * opens the VIP window. Replies arrive as events: a data change refreshes the view and is counted,
 * and a reward reply refreshes the view and shows the granted items. On close, if at least one
 * change was counted, a single OnActivityWindowResult event is sent when a listener exists.
 */
using System.Collections.Generic;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.goldbuy;
using net.telderix.gecaoshoulie.mgameproto.info;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class GoldBuyWindow : SystemWindow
    {
        Text content;
        Image currencyType;
        Text price;
        GoldBuyWindow.Reward[] rewards;
        UISlicedBar2 progress;
        Text btnTxt;

        /// <summary>
        /// Preview packages indexed by reward slot; only slots 0 to 2 have one.
        /// </summary>
        int[] giftIds = new int[3] { 3130001, 3130002, 3130003 };
        /// <summary>
        /// Recomputed on every refresh; it decides whether OnBuy sends a purchase or redirects to
        /// the VIP window.
        /// </summary>
        bool canBuy;
        Button buyBtn;
        CurrencyBuyManager.CurrencyBuyInfo info;

        /// <summary>
        /// Counts data-change events received while the window is open; reset to zero when it
        /// closes.
        /// </summary>
        private int buyTimes = 0;

        private class Reward
        {
            public RectTransform node;
            public Image icon;
            public Text count;
            public UISpriteAnimationFxLoader fx;
            public Image checkIcon;
            public ButtonSimple button;
        }


        protected override void InitUI()
        {
            var root = tran.FindChild("Modal/Panel");

            tran.GetChildComponent<Button>("Header/CloseBtn").AppendClick(Close);

            content = root.GetChildComponent<Text>("Content");
            price = root.GetChildComponent<Text>("Price");
            currencyType = price.transform.GetChildComponent<Image>(0);

            var rewardsNode = root.FindChild("Rewards");
            // Creates one Reward per child of the Rewards node, so info.rewards must not have more
            // entries than there are children.
            rewards = new Reward[rewardsNode.childCount];
            for (int i = 0; i < rewards.Length; i++)
            {
                var node = rewardsNode.GetChild(i);
                // The click passes a Transform, which OnGetGift compares against each slot's node
                // to find the slot.
                node.GetComponent<ButtonSimple>().AppendClick<Transform>(OnGetGift);
                rewards[i] = new Reward
                {
                    icon = node.GetChildComponent<Image>("Icon"),
                    count = node.GetChildComponent<Text>("Text"),
                    fx = node.GetChildComponent<UISpriteAnimationFxLoader>("RewardBox"),
                    node = node.GetComponent<RectTransform>(),
                    checkIcon = node.GetChildComponent<Image>("CheckedIcon"),
                    button = node.GetComponent<ButtonSimple>()
                };
            }

            progress = root.GetComponentInChildren<UISlicedBar2>();

            buyBtn = root.GetChildComponent<Button>("OK");
            buyBtn.AppendClick(OnBuy);
            btnTxt = buyBtn.GetChildComponent<Text>("Text");
        }

        protected override void OnOpened() { }

        protected override void OnClosed()
        {
            // The event fires only when at least one data change was seen and something is
            // listening; the counter resets either way.
            if (buyTimes > 0)
            {
                buyTimes = 0;
                if (CaltariaUnityEventManager.CheckListener("OnActivityWindowResult"))
                {
                    CaltariaUnityEventManager.Send("OnActivityWindowResult");
                }
            }
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            SetContent(null);
        }

        protected override UIWindow SetInnerContent(object data)
        {
            var mgr = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance;
            info = mgr.GetBuyInfo(CurrencyType.Gold);
            currencyType.sprite = UIMappings.GetMoneySmallIcon(info.cost.Key);
            price.text = info.cost.Value.ToTenThousandString();
            price.color = TextColorUtil.SetExpendCurrencyColor(info.cost.Key, info.cost.Value);

            var pairs = info.rewards;
            // The last pair's Key serves both as the progress bar maximum and as the scale for
            // marker positions.
            float max = info.rewards[info.rewards.Length - 1].Key;

            for (int i = 0; i < pairs.Length; i++)
            {
                var pair = pairs[i];
                var reward = rewards[i];

                // The slot node's name stores the threshold, which OnGetGift parses back to
                // request that reward.
                reward.count.transform.parent.name = pair.Key.ToString();

                reward.count.text = Localization.GetTextFormatEx("gou_mai_ci", pair.Key);

                // Undoes any greying left by a previous refresh before this slot's current state
                // is applied.
                reward.button.image.rectTransform.ColorInAllImages();

                // A slot is reached once boughtTimes is at least its threshold. A reached but
                // unclaimed slot plays the box effect, a claimed slot is greyed and shows its
                // check mark, and an unreached slot only has its icon greyed.
                var bought = info.boughtTimes >= pair.Key;

                reward.icon.material = bought ? null : UIMappings.GreyMaterial;
                reward.checkIcon.gameObject.SetActive(false);

                if (bought && !mgr.IsReceivedGift(CurrencyType.Gold, pair.Key))
                {
                    reward.fx.Play();
                }
                else
                {
                    reward.fx.Stop();
                    if (mgr.IsReceivedGift(CurrencyType.Gold, pair.Key))
                    {
                        reward.button.image.rectTransform.GreyOutAllImages();
                        reward.checkIcon.material = null;
                        reward.checkIcon.gameObject.SetActive(true);
                    }
                }

                // Maps the threshold onto a span 550 wide, shifted by 333 and clamped at -217.
                // With max 10, key 10 gives 217, key 5 gives -58, and key 1 gives -278, which is
                // clamped to -217.
                float x = 550 * pair.Key / max - 275f - 58f;
                x = x < -217f ? -217f : x;
                reward.node.localPosition = new Vector3(x, 0, 0);
            }

            progress.ValueMax = (long)max;
            progress.SetValue(info.boughtTimes);

            canBuy = info.maxBuyTimes > info.boughtTimes;
            if (canBuy)
            {
                btnTxt.SetLocalizationEx("gou_mai");
            }
            else
            {
                btnTxt.SetLocalizationEx("ti_sheng_deng_ji");
            }

            var isMax = GecaoMonoBehaviourSingleton4UnityGolbal<VipManager>.Instance.IsMaxVipLevel();

            content.text = info.maxBuyTimes - info.boughtTimes == 0
                            ? Localization.GetTextByKey("dang_tian_gou_mai_jin_bi_ci_shu_yi_da_shang_xian_qing_ti_sheng_deng_ji")
                            : Localization.GetTextFormatEx("nin_shi_fou_hua_fei_zuan_shi_gou_mai_jin_bi_jin_ri_sheng_yu_ci_shu"
                                                           , true, info.canGetVal, info.maxBuyTimes - info.boughtTimes);

            // The button is disabled only at the maximum VIP level with no purchases left. Below
            // that level it stays enabled so OnBuy can open the VIP window.
            if (isMax && !canBuy)
            {
                buyBtn.SetEnable(false);
                content.SetLocalizationEx("jin_bi_gou_mai_ci_shu_bu_zu");
            }
            else
            {
                buyBtn.SetEnable(true);
            }

            // The price and currency icon are hidden once no purchases remain.
            currencyType.enabled = canBuy;
            price.enabled = canBuy;

            return this;
        }

        public override void RefreshContent() { }

        public override void ClearContent() { }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnCurrencyBuyDataModify", OnUpdateGraphic);
            CaltariaUnityEventManager.AddListener<int>("OnCurrencyBuyGetReward", OnGetRewardRes);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnCurrencyBuyDataModify", OnUpdateGraphic);
            CaltariaUnityEventManager.RemoveListener<int>("OnCurrencyBuyGetReward", OnGetRewardRes);
        }


        void OnBuy()
        {
            if (!canBuy)
            {
                Close();

                CaltariaWinManager.Show<VipRightWindow>(null);
                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance.net.ReqBuyCurrency(CurrencyType.Gold, 0);
        }

        void OnGetGift(Transform t)
        {
            // If the slot's effect is not playing, there is nothing to claim, so the click shows
            // the preview package for slots 0 to 2 and returns. Otherwise the parsed threshold is
            // sent as the claim request.
            var index = rewards.FindIndex(obj => obj.node == t);
            // int.Parse runs before the index check, so the node name must already hold the number
            // written by SetInnerContent.
            var mult = int.Parse(t.name);
            if (index != -1 && !rewards[index].fx.IsPlaying)
            {
                if (index >= 0 && index < giftIds.Length)
                {
                    var gifts = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetGiftPackItems(giftIds[index]);
                    if (gifts.Count > 0)
                    {
                        CaltariaWinManager.Show<WillGetRewardWindow>(gifts);
                    }
                }
                return;
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyBuyManager>.Instance.net.ReqGetReward(CurrencyType.Gold, mult);
        }

        void OnUpdateGraphic()
        {
            // Each data change is counted before the refresh so that OnClosed knows whether to
            // report a result.
            buyTimes++;
            SetContent(null);
        }

        void OnGetRewardRes(int data)
        {
            // The view is refreshed first so the claimed slot shows its check mark, then the
            // rewards behind the id in data are shown.
            SetContent(null);

            var rewards = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(data);
            CaltariaWinManager.Show<RewardWindow>(rewards);
        }
    }
}
