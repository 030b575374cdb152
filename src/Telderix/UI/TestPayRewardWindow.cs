/*
 * Dialog for a test-payment compensation. SetInnerContent reads a tag and two amounts from
 * ActivityManager, shows a description with the player's nickname and that tag, and lists one
 * reward entity for each amount above zero. The claim button sends ActivityPickUpTestReward.
 * SetBtnStatus enables the button and picks its label from TestPayRewardIsAvaliable, both on setup
 * and whenever OnGetTestPayRewardNotify fires.
 */
using Telderix.Common;
using net.telderix.common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace Telderix.UI
{
    public class TestPayRewardWindow : Dialog
    {
        private Text descText;
        private Text btnText;
        private Button getBtn;
        private UIListHorizontal rewardList;
        protected override void InitUI()
        {
            descText = tran.GetChildComponent<Text>("Content/Desc");
            rewardList = tran.GetChildComponent<UIListHorizontal>("Content/RewardList");
            btnText = tran.GetChildComponent<Text>("Content/GetBtn/Text");
            getBtn = tran.GetChildComponent<Button>("Content/GetBtn");
            tran.GetChildComponent<Button>("Header/CloseBtn").onClick.AddListener(OnClickCloseBtn);
            tran.GetChildComponent<Button>("Content/GetBtn").onClick.AddListener(OnClickGetRewardBtn);

        }
        protected override void OnOpened()
        {

        }
        protected override void OnClosed()
        {

        }
        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnGetTestPayRewardNotify", SetBtnStatus);
        }
        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnGetTestPayRewardNotify", SetBtnStatus);
        }
        public override void ClearContent()
        {
        }
        public override void RefreshContent()
        {
        }
        protected override UIWindow SetInnerContent(object data)
        {
            int testTag; int huojing; int jinbi;
            // The three values come back through out parameters; only positive amounts below
            // become reward entries.
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetTestPayCompensation(out testTag, out huojing, out jinbi);
            descText.text = Localization.GetTextFormatEx("chong_zhi_jiang_li", 
                GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName() 
                , testTag);
            var reward = new List<RewardEntity>();
            if (huojing > 0)
            {
                var huojingEntity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(202, huojing);
                reward.Add(huojingEntity);
            }
            if (jinbi > 0)
            {
                var jinbiEntity = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(214, jinbi);
                reward.Add(jinbiEntity);
            }
            rewardList.Clear();
            rewardList.AddRange(reward.ToArray());
            SetBtnStatus();
            return this;
        }

        private void OnClickCloseBtn()
        {
            Close();
        }

        /// <summary>
        /// Sends the claim only; the button state changes when the manager raises the notify event.
        /// </summary>
        private void OnClickGetRewardBtn()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityPickUpTestReward();
        }
        private void OnGetRewardCallback()
        {
            Close();
        }

        /// <summary>
        /// Enables the button and shows the claim label while the reward is available; otherwise it
        /// disables the button and shows the claimed label.
        /// </summary>
        private void SetBtnStatus()
        {
            var avaliable = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.TestPayRewardIsAvaliable;
            getBtn.SetEnable(avaliable);
            btnText.text = avaliable ? Localization.GetTextByKey("ling_qu_jiang_li") : Localization.GetTextByKey("yi_ling_qu");
        }
    }

}
