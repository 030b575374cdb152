/*
 * Shows one row of the daily reward table: a rank label built from the row's rank bounds and a
 * horizontal list of the rewards for that range. The child lookups happen lazily on the first
 * SetContent and are guarded by isInited, so they run once per cell however often it is refilled.
 */
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{

    public class RankingSeasonDailyRewardCell : UICell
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

            var data = (net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankinggameEverydayrankreward4Proto)args[0];
            string rank;
            // Equal bounds give a single rank, e.g. 3 and 3 show "3"; otherwise the bounds are
            // joined, e.g. 4 and 10 give "4-10", and the string goes to the localized format.
            if (data.rankUp == data.rankDown)
            {
                rank = data.rankUp.ToString();
            }
            else
            {
                rank = data.rankUp + "-" + data.rankDown;
            }
            rankNumText.text = Localization.GetTextFormatEx("di_ming", rank);

            // PackageManager turns itemReward into display infos, which replace the list's
            // previous content.
            var rewards = PackageManager.Instance.GetRewardInfos(data.itemReward);
            rewardList.Clear();
            rewardList.AddRange(rewards.ToArray());
        }
    }
}
