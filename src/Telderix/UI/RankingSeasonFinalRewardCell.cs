/*
 * Shows one final-season reward row: the dan name from a TrankinggameDanreward4Proto and a
 * horizontal list of its rewards. The child lookups run once, lazily, on the first SetContent.
 */
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto;

    public class RankingSeasonFinalRewardCell : UICell
    {
        Text rankNumText;
        UIListHorizontal rewardList;

        bool isInited;
        void InitElement()
        {
            if (!isInited)
            {
                rankNumText = MonoExt.GetChildComponent<Text>(transform, "TextRank/Rank");
                rewardList = MonoExt.GetChildComponent<UIListHorizontal>(transform, "RewardList");
                isInited = true;
            }
        }

        public override void SetContent(params object[] args)
        {
            InitElement();

            var data = (TrankinggameDanreward4Proto)args[0];
            rankNumText.text = data.danName;

            // This cell reads itemReward2, whereas RankingSeasonDailyRewardCell reads itemReward
            // from its own row type. The list is cleared before the new rewards are added.
            var rewards = PackageManager.Instance.GetRewardInfos(data.itemReward2);
            rewardList.Clear();
            rewardList.AddRange(rewards.ToArray());
        }
    }
}
