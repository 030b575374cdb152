/*
 * Shows one score-reward tier: the integral needed, as text, and its item rewards in an
 * auto-layout list.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class CrossServerWarScoreRewardCell : UICell
    {
        Text scoreReachText;
        UIListBaseByAutoLauout rewardList;
        protected override void Init()
        {
            scoreReachText = this.rectTransform.GetChildComponent<Text>("Content/Head/Bg/Reach");
            rewardList = this.rectTransform.GetChildComponent<UIListBaseByAutoLauout>("Content/RewardList");

        }

        public override void SetContent(params object[] args)
        {
            TcrossserverwarExpreward4Proto cellRewardData = (TcrossserverwarExpreward4Proto)args[0];

            // Appending "" turns the numeric integral into the label text.
            scoreReachText.text = cellRewardData.integral + "";
            
            // PackageManager turns itemReward into reward entities, and the list is given them as
            // an array.
            List<RewardEntity> rewardEntityList = GecaoMonoBehaviourSingleton4UnityGolbal< PackageManager>.Instance.GetRewardInfos(cellRewardData.itemReward);
            rewardList.SetContent<RewardEntity>(rewardEntityList.ToArray());
        }
    }
}
