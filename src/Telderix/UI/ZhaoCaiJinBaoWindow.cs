/*
 * A full-screen window for the activity of type 22. The player pays diamonds per round to win a
 * diamond amount, which is shown as a roll on five digit cells. SetInnerContent decodes the
 * activity's protobuf payload and displays the first remaining round's cost, reward, VIP
 * requirement or best possible prize. A click sends a fetch request, and the server's DroppedPack
 * comes back through the "OnZhaoCaiJinBaoResult" event. SetRoleNum converts the prize into
 * per-digit spin counts and arms timers that Update counts down to flash the light, open the
 * reward window and re-request the activity. While resultDelay is positive, close, roll and
 * refresh are all ignored.
 */
using System.Collections.Generic;
using System.IO;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ZhaoCaiJinBaoWindow : FullScreenWindow
    {
        /// <summary>
        /// Used to look up, fetch from and re-request this activity through ActivityManager.
        /// </summary>
        const int ActivityType = 22;
        const float TweenDuration = 0.3f;
        const int TweenTimes = 3;

        /// <summary>
        /// Taken from the first activity info that is found and never replaced afterwards; while it
        /// is zero, clicks and refresh requests send nothing.
        /// </summary>
        private int ActivityId;
        private Button zhaoCaiBtn;
        private Text timeLimitText;
        private Text rewardText;

        private GameObject tipsObj;

        //消耗货币
        private Image needMoneyIcon;
        private Text needMoneyText;
        private int needMoneyNum;
        //自身货币
        private Image ownMoneyIcon;
        private Text ownMoneyText;

        private GameObject redPointObj;
        private GameObject requireObj;
        private Text requireText;

        private GameObject diamondObj;
        private Text diamondText;

        //数字转盘
        private int[] lastNums = new int[5];
        private ZhaoCaiJinBaoCell[] cells;
        private Image lightImg;

        /// <summary>
        /// True when the current round needs a higher VIP level; a click then opens the VIP dialog
        /// instead of sending a request.
        /// </summary>
        private bool lastIsRequireObj = false;
        /// <summary>
        /// Predicted balance: the real balance minus the cost at click time, plus the prize when
        /// the result arrives.
        /// </summary>
        private long leftDiamondNum = 0;
        private int getDiamondNum = 0;
        private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _dropPack;

        /// <summary>
        /// Countdowns in seconds that Update decreases by Time.deltaTime.
        /// </summary>
        private float lightDelay = 0;
        private float resultDelay = 0;
        private float lightShine = 0;

        /// <summary>
        /// Activity end time from info.endTime, compared against TimeUtil.serverTime in Update.
        /// </summary>
        private long overMillSeconds = 0;
        /// <summary>
        /// The last displayed second count, so the limit text is rebuilt only when that count
        /// changes.
        /// </summary>
        private int leftSeconds = 0;

        protected override void InitUI()
        {
            tran.GetChildComponent<Button>("UIRoot/Close").onClick.AddListener(OnClickCloseBtn);
            zhaoCaiBtn = tran.GetChildComponent<Button>("UIRoot/Jump");
            zhaoCaiBtn.onClick.AddListener(OnClickZhaoCaiJinBaoBtn);

            Transform detailTran = tran.Find("UIRoot/Detail");
            timeLimitText = detailTran.GetChildComponent<Text>("TimeLimit");
            rewardText = detailTran.GetChildComponent<Text>("Reward");

            tipsObj = detailTran.Find("Tips").gameObject;

            //消耗货币
            needMoneyIcon = detailTran.GetChildComponent<Image>("NeedMoney/Icon");
            needMoneyText = detailTran.GetChildComponent<Text>("NeedMoney/Num/Num");
            //自身货币
            ownMoneyIcon = detailTran.GetChildComponent<Image>("OwnMoney/Icon");
            ownMoneyText = detailTran.GetChildComponent<Text>("OwnMoney/Num/Num");

            redPointObj = detailTran.Find("RedPoint").gameObject;
            requireObj = detailTran.Find("Require").gameObject;
            requireText = detailTran.GetChildComponent<Text>("Require/Detail");

            diamondObj = detailTran.Find("Diamond").gameObject;
            diamondText = detailTran.GetChildComponent<Text>("Diamond/Layout/Num");

            // SetRoleNum indexes cells 0 to 4 in hierarchy order, so the Numbers node needs at
            // least five cells.
            cells = tran.Find("UIRoot/Numbers").GetComponentsInChildren<ZhaoCaiJinBaoCell>();
            lightImg = tran.GetChildComponent<Image>("UIRoot/Light");
        }

        protected override void OnOpened()
        {
            GamePlayerInfoManager.Instance.SetLoginPersistenceOptions("zhao_cai_jin_bao_red_point", true);
        }

        protected override void OnClosed()
        {

        }

        protected override void OnSubEnable()
        {
            // Starting every digit from zero means the next roll's spin counts are measured from
            // zero.
            for (int i = 0; i < 5; i++)
            {
                lastNums[i] = 0;
            }
            leftDiamondNum = 0;
        }

        protected override void RegisterEvent()
        {
            CaltariaUnityEventManager.AddListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
            CaltariaUnityEventManager.AddListener<net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack>("OnZhaoCaiJinBaoResult", OnZhaoCaiJinBaoResult);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnSpecificActivityChangeNotify", OnActivityUpdate);
            CaltariaUnityEventManager.RemoveListener<net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack>("OnZhaoCaiJinBaoResult", OnZhaoCaiJinBaoResult);
        }

        public override void ClearContent()
        {

        }

        public override void RefreshContent()
        {
            // Skipped while a result is pending so the panel does not change during the roll
            // animation.
            if (resultDelay <= 0)
            {
                SetContent(null);
            }
        }

        protected override UIWindow SetInnerContent(object data)
        {
            lastIsRequireObj = false;
            // When no info exists, every field and widget keeps its previous state.
            ActivitiesInfo4Client info = GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetSpecificActivityInfoByType(ActivityType);
            if (info != null)
            {
                if (ActivityId == 0)
                {
                    ActivityId = info.activitySeq;
                }

                overMillSeconds = info.endTime;
                leftSeconds = 0;

                // The activity payload is a protobuf-encoded OneArmedBanditInfoV2.
                MemoryStream memoryStream = new MemoryStream(info.activityObjectByte);
                OneArmedBanditInfoV2 activityInfo = Serializer.Deserialize<OneArmedBanditInfoV2>(memoryStream);
                List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4Proto> configs = activityInfo.configArray;
                OneArmedBanditInfo boughtInfo = activityInfo.boughtInfo;
                // An empty config list means no rounds remain: the roll button hides, the tips
                // show and the cost becomes 0.
                if (configs.Count <= 0)
                {
                    //已买完
                    requireObj.SetActive(false);
                    diamondObj.SetActive(false);
                    redPointObj.SetActive(false);
                    zhaoCaiBtn.gameObject.SetActive(false);
                    tipsObj.SetActive(true);
                    rewardText.text = string.Empty;

                    needMoneyText.text = "0";
                    needMoneyNum = 0;
                }
                else
                {
                    // The first entry is treated as the current round.
                    net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TluckyLucky4Proto currentConfig = configs[0];
                    needMoneyText.text = currentConfig.diamondCost.ToString();
                    needMoneyNum = currentConfig.diamondCost;
                    RewardEntity reward = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(currentConfig.returnId, currentConfig.returnNum);
                    rewardText.text = Localization.GetTextFormatEx("zhao_cai_jin_bao_bonus", reward.ItemNameWithQualityColor);
                    // A vipNeed of 0 means no requirement; otherwise the round is blocked while
                    // the player's VIP level is below it.
                    if (currentConfig.vipNeed > 0 && currentConfig.vipNeed > GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetVipInfo().vipLevel)
                    {
                        lastIsRequireObj = true;
                        diamondObj.SetActive(false);
                        requireObj.SetActive(true);
                        requireText.text = Localization.GetTextFormatEx("ben_ci_xu_yao_vip", currentConfig.vipNeed);
                        redPointObj.SetActive(false);
                    }
                    else
                    {
                        requireObj.SetActive(false);
                        diamondObj.SetActive(true);
                        // The largest of the six upper limits is shown. For example, limits 100,
                        // 500, 300, 0, 0, 0 display 500.
                        int maxDiamond = currentConfig.getDiamondUpperLimit1;
                        maxDiamond = (currentConfig.getDiamondUpperLimit2 > maxDiamond) ? currentConfig.getDiamondUpperLimit2 : maxDiamond;
                        maxDiamond = (currentConfig.getDiamondUpperLimit3 > maxDiamond) ? currentConfig.getDiamondUpperLimit3 : maxDiamond;
                        maxDiamond = (currentConfig.getDiamondUpperLimit4 > maxDiamond) ? currentConfig.getDiamondUpperLimit4 : maxDiamond;
                        maxDiamond = (currentConfig.getDiamondUpperLimit5 > maxDiamond) ? currentConfig.getDiamondUpperLimit5 : maxDiamond;
                        maxDiamond = (currentConfig.getDiamondUpperLimit6 > maxDiamond) ? currentConfig.getDiamondUpperLimit6 : maxDiamond;
                        diamondText.text = maxDiamond.ToTenThousandString();
                        long remainDiamond = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Diamond);
                        // The red point shows only when the current balance covers this round's
                        // cost.
                        redPointObj.SetActive(currentConfig.diamondCost <= remainDiamond);
                    }
                    tipsObj.SetActive(false);
                    zhaoCaiBtn.gameObject.SetActive(true);
                    zhaoCaiBtn.SetEnable(true);
                }

                long diamond = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Diamond);
                // The larger of the real and predicted balances is shown. For example, with a
                // balance of 1000, a cost of 200 and a prize of 600, this shows 1400 until the
                // real currency catches up.
                if (leftDiamondNum > diamond)
                {
                    diamond = leftDiamondNum;
                }
                ownMoneyText.text = diamond.ToTenThousandString();
            }

            return this;
        }

        #region Event
        private void OnClickCloseBtn()
        {
            if (resultDelay > 0)
            {
                return;
            }

            Close();
        }

        private void OnClickZhaoCaiJinBaoBtn()
        {
            if (resultDelay > 0)
            {
                return;
            }

            // Computed before the VIP and ActivityId checks, so it changes even when no request is
            // sent.
            leftDiamondNum = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetCurrencyValue(CurrencyType.Diamond) - needMoneyNum;
            if (ActivityId != 0)
            {
                if (lastIsRequireObj)
                {
                    ShowVipTipsWindow();
                    return;
                }
                // An empty fetch object is serialized; the activity id and type identify the
                // request.
                OneArmedBanditActivityFetchObject fetchObject = new OneArmedBanditActivityFetchObject();
                MemoryStream msg = new MemoryStream();
                Serializer.Serialize(msg, fetchObject);

                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityfetchAvailableActivityReward(ActivityId, ActivityType, msg.ToArray());
            }
        }

        private void ShowVipTipsWindow()
        {
            ConfirmDialog window = CaltariaWinManager.GetWindow<ConfirmDialog>();
            // Confirming closes the dialog and opens the IOSIAPWindow.
            window.confirmAction = (btn) =>
            {
                window.Close();
                //打开充值
                CaltariaWinManager.Show<IOSIAPWindow>(null);
            };
            window.SetContent(new ConfirmDialog.Data()
            {
                confirmStr = Localization.GetTextByKey("zhao_cai_jin_bao_li_ji_qian_wang"),
                text = Localization.GetTextByKey("zhao_cai_jin_bao_vip_ti_shi")
            });
            window.Open();
        }

        private void OnZhaoCaiJinBaoResult(net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack dropPack)
        {
            // Kept for ShowResult, which runs later from Update.
            _dropPack = dropPack;
            ownMoneyText.text = leftDiamondNum.ToTenThousandString();
            zhaoCaiBtn.SetEnable(false);
            redPointObj.SetActive(false);
            IList<IntLongMapEntry> currencydrop = dropPack.currencyList;
            if (currencydrop.Count > 0)
            {
                // Only the first currency entry is taken as the prize, cast to int.
                getDiamondNum = (int) currencydrop[0].value;
                leftDiamondNum += getDiamondNum;
                SetRoleNum();
            }
            else
            {
                // Without a currency prize there is no roll, and the panel is refreshed straight
                // away.
                RequestActivityInfo();
            }
        }

        private void RequestActivityInfo()
        {
            if (ActivityId != 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetSpecificActivityInfo(ActivityType, ActivityId);
            }
        }

        private void OnActivityUpdate()
        {
            RefreshContent();
        }
        #endregion

        private void SetRoleNum()
        {
            //设定当前数字
            int[] currents = new int[5];
            int[] circles = new int[5];
            // Splits the prize into five digits, most significant first; 12345 gives 1, 2, 3, 4,
            // 5.
            currents[0] = getDiamondNum / 10000;
            currents[1] = getDiamondNum % 10000 / 1000;
            currents[2] = getDiamondNum % 1000 / 100;
            currents[3] = getDiamondNum % 100 / 10;
            currents[4] = getDiamondNum % 10;

            //为每位数设置转盘次数
            for (int i = 4; i >= 0; i--)
            {
                // currents[i+1] has already been replaced by lastNums[i+1] plus its spin count, so
                // prev equals circles[i+1].
                int prev = (i == 4) ? 0 : (currents[i+1] - lastNums[i+1]);
                int curr = currents[i] - lastNums[i];
                while (curr <= prev)
                {
                    curr += 10;
                }
                if(curr - prev < 5)
                {
                    curr += 10;
                }
                currents[i] = lastNums[i] + curr;
                circles[i] = curr;
            }

            //设置转盘次数
            int anim = circles[0];
            for (int i = 0; i < 5; i++)
            {
                // The spin total modulo 10 is the digit left showing; 41 leaves 1.
                lastNums[i] = currents[i] % 10;
                cells[i].SetRollTimes(circles[i]);
            }

            // anim / 20 is integer division. For 41 spins: 41 / 20 = 2, so lightDelay is 2.3 s and
            // resultDelay is 3.3 s.
            lightDelay = anim / 20 + TweenDuration;
            resultDelay = lightDelay + 1;
        }

        //结果界面
        private void ShowResult()
        {
            // Rewards are listed in currency, equipment, item order; any null list is skipped.
            if (_dropPack != null)
            {
                List<RewardEntity> rewards = new List<RewardEntity>();
                if (_dropPack.currencyList != null)
                {
                    for (int i = 0; i < _dropPack.currencyList.Count; i++)
                    {
                        IntLongMapEntry intLongMap = _dropPack.currencyList[i];
                        RewardEntity re = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(intLongMap.key, intLongMap.value);
                        rewards.Add(re);
                    }
                }
                if (_dropPack.equipList != null)
                {
                    for (int i = 0; i < _dropPack.equipList.Count; i++)
                    {
                        IntLongMapEntry intLongMap = _dropPack.equipList[i];
                        RewardEntity re = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(intLongMap.key, intLongMap.value);
                        rewards.Add(re);
                    }
                }
                if (_dropPack.itemList != null)
                {
                    for (int i = 0; i < _dropPack.itemList.Count; i++)
                    {
                        IntLongMapEntry intLongMap = _dropPack.itemList[i];
                        RewardEntity re = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardById(intLongMap.key, intLongMap.value);
                        rewards.Add(re);
                    }
                }
                CaltariaWinManager.Show<RewardWindow>(rewards);
            }
        }

        #region Ani & Timer
        private void Update()
        {
            //最后x小时
            if (overMillSeconds < -1000000000000)
            {
                // Runs only while overMillSeconds is below the constant above. The text is updated
                // only when the second count changes and is not negative. For example, 3725 gives
                // 1, "02", "05".
                int nowSeconds = (int) (overMillSeconds - TimeUtil.serverTime)/1000;
                if (nowSeconds > -1 && nowSeconds != leftSeconds)
                {
                    leftSeconds = nowSeconds;
                    int hour = leftSeconds / 3600;
                    int minute = (leftSeconds % 3600)/60;
                    int second = leftSeconds % 60;
                    timeLimitText.text = Localization.GetTextFormatEx("xian_gou_dao_ji_shi", hour,
                        minute.ToString().PadLeft(2, '0'), second.ToString().PadLeft(2, '0'));
                }
            }
            //x分钟后
            if (overMillSeconds > 0)
            {
                // Rebuilt only on frames whose count is a multiple of the target frame rate.
                if (Time.frameCount % Application.targetFrameRate == 0)
                {
                    timeLimitText.text = Localization.GetTextFormatEx("chong_ci_dao_ji_shi", 
                        TimeUtil.GetCountDownTime(overMillSeconds - TimeUtil.serverTime));
                }
            }

            //控制显示光圈
            if (lightDelay > 0)
            {
                lightDelay -= Time.deltaTime;
                if (lightDelay <= 0)
                {
                    // The flash lasts three times the tween duration, 0.9 s.
                    lightShine = TweenDuration*3;
                }
            }

            if (resultDelay > 0)
            {
                resultDelay -= Time.deltaTime;
                if (resultDelay <= 0)
                {
                    // The reward window opens first; the refreshed activity info then arrives
                    // through OnActivityUpdate, which now passes because resultDelay is no longer
                    // positive.
                    ShowResult();
                    RequestActivityInfo();
                }
            }
            //光圈闪烁
            if (lightShine > 0)
            {
                lightShine -= Time.deltaTime;
                // The sine argument moves by 2π every 0.3 s, so alpha pulses three times over 0.9
                // s. It starts and ends at 0, since the argument is 5.5π at the start and -0.5π at
                // the end.
                float lerp = Mathf.Sin((lightShine/TweenDuration*2 - 0.5f)*Mathf.PI)/2 + 0.5f;
                lightImg.color = new Color(1, 1, 1, lerp);
            }
        }
        #endregion
    }
}
