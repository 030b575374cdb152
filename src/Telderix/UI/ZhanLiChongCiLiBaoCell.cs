namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.activity;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.gooditem;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using net.telderix.common;
    using Telderix.Common;
    using ProtoBuf;
    using System.IO;

    public class ZhanLiChongCiLiBaoCell : UICell {
        private const string lvStr = "zhi_hui_guan_deng_ji_da_dao_ji_ji";
        private const string zlStr = "zong_zhan_li_da_dao";

        /// <summary>
        /// Row model: isFightValue selects whether fightValue or level is the target, and earned
        /// drives every visibility toggle.
        /// </summary>
        public class Data {
            public int id;
            public int activityId;
            public int desc;
            public int fightValue;
            public int level ;

            public bool isFightValue;
            /// <summary>
            /// Reward string that PackageManager turns into reward entries for the layout.
            /// </summary>
            public string itemRewards;
            public RewardEarnedState earned;
        }

        Data data;
        Text conditionText;
        UIListBase rewardsLayout;
        Button getButton;
        Text tipText;
        FightValueRewardInfo fightPowerRewardInfo;
        Image gotIconImage;
        Image rewardGetableBg;

        /// <summary>
        /// Guards InitElement so that child lookups and the click handler are set up only once per
        /// cell, even when the cell is reused.
        /// </summary>
        bool isInited;

        void InitElement() {
            if (!isInited) {
                rewardGetableBg = transform.GetChildComponent<Image>("Bg/ReachFlag");
                conditionText = transform.GetChildComponent<Text>("Content/ConditionText");
                rewardsLayout = transform.GetChildComponent<UIListBase>("Content/RewardsLayout");
                getButton = transform.GetChildComponent<Button>("Content/GetButton");
                tipText = transform.GetChildComponent<Text>("Content/Tip/Text");
                gotIconImage = transform.GetChildComponent<Image>("Content/Tip/GotIcon");

                gotIconImage.gameObject.SetActive(false);

                getButton.GetChildComponent<Text>("Text").text = "ling_qu_2218".GetTextByKey();
                getButton.AppendClick(OnClickGetReward);

                isInited = true;
            }
        }

        public override void SetContent(params object[] args) {
            InitElement();
            // args[0] must be a ZhanLiChongCiLiBaoCell.Data; any other type throws on the cast.
            data = (Data)args[0];

            var color = GetAvailableColor();
            // Earned shows only the got icon, and Available shows only the button and the reach
            // highlight. The tip container is shown for every state except Available.
            gotIconImage.gameObject.SetActive(data.earned == RewardEarnedState.Earned);
            getButton.gameObject.SetActive(data.earned == RewardEarnedState.Available);

            tipText.transform.parent.gameObject.SetActive(data.earned != RewardEarnedState.Available);
            conditionText.text = GetConditionText();
            tipText.text = GetTipText();

            rewardGetableBg.gameObject.SetActive(data.earned == RewardEarnedState.Available);

            List<RewardEntity> list = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance
                .GetRewardInfos(data.itemRewards);
            rewardsLayout.AddByObjectPool(list);
        }

        void OnClickGetReward() {
            if (data != null) {
                // Both paths send data.id as targetRewardId; only the fetch object type and the
                // activity type differ.
                if (data.isFightValue) {
                    GetFightValueReward();
                }
                else {
                    GetLevelReward();
                }
            }
        }

        void GetFightValueReward() {
            var fetchData = new FightValueRewardActivityFetchObject();
            fetchData.targetRewardId = data.id;
            var stream = new MemoryStream();
            Serializer.Serialize(stream, fetchData);
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .ActivityfetchAvailableActivityReward(data.activityId, (int)ActivitiesType.RankFightValueReward, stream.ToArray());
        }

        void GetLevelReward() {
            var fetchData = new LevelRewardActivityFetchObject();
            fetchData.targetRewardId = data.id;
            var stream = new MemoryStream();
            Serializer.Serialize(stream, fetchData);
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance
                .ActivityfetchAvailableActivityReward(data.activityId, (int)ActivitiesType.RankLevelReward, stream.ToArray());
        }

        /// <summary>
        /// Earned and Available both count as satisfied for coloring; any other state uses the
        /// unsatisfied color.
        /// </summary>
        string GetAvailableColor() {
            switch (data.earned) {
                case RewardEarnedState.Earned:
                case RewardEarnedState.Available:
                    return ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_MAN_ZU);
                default:
                    return ColorSet.ToHtmlString(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
            }
        }

        string GetConditionText() {
            var color = GetAvailableColor();
            var specialColor = ColorSet.ToHtmlString(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
            if (data.isFightValue)
            {
                var fv = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerTotalFigthValue();
                // The current value is capped at the target with Mathf.Min, so a player at 120000
                // against a target of 100000 shows 100000 of 100000. The arguments go in this
                // order: target text, capped current, target, highlight color, state color.
                return zlStr.GetTextFormatEx(data.fightValue.ToTenThousandString()
                    , Mathf.Min(fv, data.fightValue), data.fightValue, specialColor, color);
            }
            var level = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayLevel();
            return lvStr.GetTextFormatEx(data.level, Mathf.Min(level, data.level), data.level, specialColor, color);
        }

        /// <summary>
        /// Only NoSatisfied gets a tip text; Earned leaves it empty beside the got icon.
        /// </summary>
        string GetTipText() {
            switch (data.earned) {
                case RewardEarnedState.NoSatisfied:
                    return "wei_man_zu".GetTextByKey();
                default:
                    return string.Empty;
            }
        }
    }
}
