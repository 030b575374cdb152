/*
 * Shows the two first-recharge reward tiers, identified as 1 and 2, with a claim button for each,
 * and keeps their state in step with the server through ActivityManager. RefreshContent and
 * SetJumpContent ask ActivityManager for the first-charge list. The answer comes back as the
 * "OnGetFirstRechargeInfo" event, whose handler passes it to SetContent so SetInnerContent can
 * fill both reward lists and set each button. A claim click sends ActivityFirstCharge with the
 * tier id, and the "OnGetFirstRechargeReward" event then calls RefreshContent, so the window
 * redraws from a fresh list instead of changing its state locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.activity;
using System.Collections;
using net.telderix.common;
using net.telderix.common.mgameproto;

namespace Telderix.UI
{
    public class FirstRechargeWindow : FullScreenWindow
    {
        /// <summary>
        /// Item strip for tier 1 rewards; extraRewardList holds the tier 2 rewards.
        /// </summary>
        UIListHorizontal rewardList;
        UIListHorizontal extraRewardList;

        // jumpBtn
        Button jumpBtn;

        // getBtn
        GameObject gotObj;
        /// <summary>
        /// For each tier the got image and the button are shown alternately: once the tier is
        /// claimed the image replaces the button.
        /// </summary>
        Button getBtn;
        Text getBtnText;
        Image getBtnImg;

        // getExtraBtn
        GameObject gotExtraObj;
        Button getExtraBtn;
        Text getExtraBtnText;
        Image getExtraBtnImg;

        /// <summary>
        /// Animator on the window root; its "show" trigger is set one frame after opening.
        /// </summary>
        Animator winAnimator;

        public FirstRechargeWindow() { }

        /// <summary>
        /// Looks up each child by a fixed path under "UIRoot" and wires its click handler, so these
        /// paths must match the window's hierarchy.
        /// </summary>
        protected override void InitUI()
        {
            rewardList = transform.GetChildComponent<UIListHorizontal>("UIRoot/RewardList");
            extraRewardList = transform.GetChildComponent<UIListHorizontal>("UIRoot/ExtraRewardList");

            jumpBtn = transform.GetChildComponent<Button>("UIRoot/Jump");
            jumpBtn.AppendClick(OnClickJumpBtn);

            gotObj = transform.Find("UIRoot/GotImg").gameObject;
            getBtn = transform.GetChildComponent<Button>("UIRoot/Get");
            getBtn.AppendClick(OnClickGetBtn);
            getBtnImg = getBtn.GetComponent<Image>();
            getBtnText = getBtn.GetChildComponent<Text>("Text");

            gotExtraObj = transform.Find("UIRoot/GotExtraImg").gameObject;
            getExtraBtn = transform.GetChildComponent<Button>("UIRoot/GetExtra");
            getExtraBtn.AppendClick(OnClickGeExtratBtn);
            getExtraBtnImg = getExtraBtn.GetComponent<Image>();
            getExtraBtnText = getExtraBtn.GetChildComponent<Text>("Text");
           

            //关闭
            var closeBtn = transform.GetChildComponent<Button>("UIRoot/Close");
            closeBtn.AppendClick(Close);

            winAnimator = GetComponent<Animator>();
        }

        protected override void OnOpened()
        {
            StartCoroutine(DelayShowWindowAnimation());
        }

        /// <summary>
        /// Waits one frame with a null yield before firing the "show" trigger, so the trigger is
        /// set after the frame in which the window opened.
        /// </summary>
        IEnumerator DelayShowWindowAnimation()
        {
            yield return null;

            winAnimator.SetTrigger("show");
        }

        protected override void OnClosed()
        { }

        /// <summary>
        /// The event names and handlers here must match those in UnregisterEvent so both listeners
        /// are removed again.
        /// </summary>
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener<ActivityGetFirstChargeListProtoBufResponse>("OnGetFirstRechargeInfo",OnGetFirstRechargeInfo);
            CaltariaUnityEventManager.AddListener("OnGetFirstRechargeReward", OnGetFirstRechargeReward);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener<ActivityGetFirstChargeListProtoBufResponse>("OnGetFirstRechargeInfo",OnGetFirstRechargeInfo);
            CaltariaUnityEventManager.RemoveListener("OnGetFirstRechargeReward", OnGetFirstRechargeReward);
        }

        /// <summary>
        /// Only sends the request; the window changes later, when the response event reaches
        /// OnGetFirstRechargeInfo.
        /// </summary>
        public override void RefreshContent()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityGetFirstChargeList();
        }

        public override void ClearContent()
        { }

        /// <summary>
        /// Null data leaves the window untouched and still returns this; any other data must be the
        /// first-charge list response or the cast fails.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            if (data != null)
            {
                ActivityGetFirstChargeListProtoBufResponse response = (ActivityGetFirstChargeListProtoBufResponse)data;
                //超过配置长度后关闭

                if (response.receivedReward.Count >= TfirstpayFirstpay4ProtoArrayCsvHelper.GetList().Count)
                {
                    // When the number of claimed tiers reaches the row count of the first-pay
                    // config list, ActivityManager is told first recharge is no longer open; for
                    // example, with two config rows and receivedReward {1, 2}, 2 >= 2 turns it
                    // off. This window itself stays on screen.
                    ActivityManager.Instance.FirstRechargeIsOpen = false;
                }

                List<RewardEntity> rewardEntityList;
                // Both lists are cleared before refilling, so repeated responses replace the items
                // instead of appending to them.
                rewardEntityList = ActivityManager.Instance.GetFirstRechargeInfo(1);
                rewardList.Clear();
                rewardList.AddRange(rewardEntityList.ToArray());        
                

                List<RewardEntity> rewardEntityExtraList = ActivityManager.Instance.GetFirstRechargeInfo(2);
                extraRewardList.Clear();
                extraRewardList.AddRange(rewardEntityExtraList.ToArray());

                // receivedReward holds the tier ids already claimed and availableRewardId those
                // that can be claimed now.
                bool ifGet = response.receivedReward.Contains(1);
                bool ableToGet = response.availableRewardId.Contains(1);

                gotObj.SetActive(ifGet);
                getBtn.gameObject.SetActive(!ifGet);
                // The button is hidden once claimed and otherwise enabled only when the tier is
                // available. Example: receivedReward {1} and availableRewardId {1, 2} give tier 1
                // the got image and no button, while tier 2 shows an enabled button labelled with
                // "ling_qu2".
                getBtn.SetEnable(!ifGet && ableToGet);

                // The label uses the same precedence: claimed first, then claimable, else the
                // "wei_da_cheng" text.
                if (ifGet)
                {
                    getBtnText.text = Localization.GetTextByKey("yi_ling_qu");
                }
                else if (ableToGet)
                {
                    getBtnText.text = Localization.GetTextByKey("ling_qu2");
                }
                else
                {
                    getBtnText.text = Localization.GetTextByKey("wei_da_cheng");
                }


                //额外的钻石等领取状态
                bool ifGetExtra = response.receivedReward.Contains(2);
                // Same rules as tier 1, applied to tier 2 and its own widgets.
                bool ableToGetExtra = response.availableRewardId.Contains(2);

                gotExtraObj.SetActive(ifGetExtra);
                getExtraBtn.gameObject.SetActive(!ifGetExtra);
                getExtraBtn.SetEnable(!ifGetExtra && ableToGetExtra);

                if (ifGetExtra)
                {
                    getExtraBtnText.text = Localization.GetTextByKey("yi_ling_qu");
                }
                else if (ableToGetExtra)
                {
                    getExtraBtnText.text = Localization.GetTextByKey("ling_qu2");
                }
                else
                {
                    getExtraBtnText.text = Localization.GetTextByKey("wei_da_cheng");
                }

            }

            return this;
        }

        protected override void SetJumpContent(Dictionary<string, object> jumpDict)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityGetFirstChargeList();
        }

        void OnClickJumpBtn()
        {
            // Opens IOSIAPWindow with no data; this window is not closed.
            CaltariaWinManager.Show<IOSIAPWindow>(null);
        }

        void OnClickGetBtn()
        {
            // The result is not read here; the "OnGetFirstRechargeReward" event starts the
            // refresh.
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityFirstCharge(1);
        }

        void OnClickGeExtratBtn()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityFirstCharge(2);
        }

        //监听
        private void OnGetFirstRechargeInfo(ActivityGetFirstChargeListProtoBufResponse response)
        {
            SetContent(response);
        }

        //领取状态与获取数据绑定，需要一起刷新
        private void OnGetFirstRechargeReward()
        {
            // The redraw itself happens only when the new list response reaches
            // OnGetFirstRechargeInfo.
            RefreshContent();
        }
    }
}
