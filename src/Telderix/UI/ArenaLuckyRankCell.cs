/*
 * Shows one lucky-rank band: its rank range as localized text, plus the first reward of its reward
 * id as a currency icon and count.
 */
using UnityEngine;

namespace Telderix.UI
{
    using UnityEngine.UI;

    using net.telderix.common;
    using net.telderix.gecaoshoulie.mgameproto.common;

    public class ArenaLuckyRankCell : UICell
    {
        Transform tran;
        Text currencyCountText;
        Image currencyIconImage;
        Text rankSegmentText;

        protected override void Awake()
        {
            base.Awake();
            tran = transform;
            this.currencyCountText = tran.GetChildComponent<Text>("Content/ExtraReward/CurrencyCount");
            this.currencyIconImage = tran.GetChildComponent<Image>("Content/ExtraReward/CurrencyIcon");
            this.rankSegmentText = tran.GetChildComponent<Text>("Content/RankSegment");
        }

        public override void SetContent(params object[] args)
        {
            ArenaLuckyRankEntity entity = (ArenaLuckyRankEntity)args[0];

            //多语言
            rankSegmentText.SetLocalizationFormatEx("di_ji_ming",entity.rankUp,entity.rankDown);

            // Only the first reward is shown, so the list needs at least one entry. Its itemId is
            // cast to CurrencyType to pick the small money icon.
            var rewardInfos = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(entity.rewardId);
            this.currencyIconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)rewardInfos[0].itemId);
            this.currencyCountText.text = MonoExt.ToTenThousandString(rewardInfos[0].itemCount);
        }
    }
}
