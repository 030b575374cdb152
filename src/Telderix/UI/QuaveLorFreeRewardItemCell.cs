/*
 * One row of the free reward list, built from a FreeRewardEntity supplied by the SDK. SetContent
 * shows either the claim button or the download button depending on done_ack, loads the icon and
 * banner from their URLs, and fills reward sub-cells from the pack whose id is parsed from
 * reward_data. Download clicks report the click to the SDK. Claim clicks notify the SDK, then ask
 * ActivityManager for the pack reward using the pack id and app id. Init must run before
 * SetContent, because it finds the buttons, loaders and reward slots.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.utils;
using Telderix.QuaveLorSdk;

namespace Telderix.UI
{
    public class QuaveLorFreeRewardItemCell : UICell
    {
        private Transform tran;

        private List<UICell> rewardCells;       //奖励列表
        private Button downloadButton;          //下载按钮

        private Button getRewardButton;         //领奖

        private RemoteImageLoader iconImageLoader;      //图标
        private RemoteImageLoader bannerImageLoader;    //图片标志

        private FreeRewardEntity freeRewardEntity = null;

        //  初始化相关

        protected override void Init()
        {
            tran = this.transform;

            this.iconImageLoader = this.tran.GetChildComponent<RemoteImageLoader>("IconImage");
            this.bannerImageLoader = this.tran.GetChildComponent<RemoteImageLoader>("BannerImage");


            //  按钮初始化
            this.downloadButton = this.tran.GetChildComponent<Button>("DownloadButton");
            this.downloadButton.AppendClick(this.OnClickedDownloadButton);

            //  按钮初始化
            this.getRewardButton = this.tran.GetChildComponent<Button>("GetRewardButton");
            this.getRewardButton.AppendClick(this.OnClickedGetRewardButton);

            //  奖励列表
            this.rewardCells = this.tran.GetChildComponents<UICell>("RewardLayout");
            this.DisableAllRewardCells();
        }

        public override void SetContent(params object[] args)
        {
            this.freeRewardEntity = (FreeRewardEntity)args[0];

            // Hiding every slot first means a row with fewer rewards than its previous content
            // shows no leftover cells.
            this.DisableAllRewardCells();


            //  (领取奖励)
            this.getRewardButton.gameObject.SetActiveEfficiently(freeRewardEntity.done_ack);
            //  (下载奖励)
            this.downloadButton.gameObject.SetActiveEfficiently(!freeRewardEntity.done_ack);

            //  设定
            this.iconImageLoader.SetImageURL(freeRewardEntity.icon);
            this.bannerImageLoader.SetImageURL(freeRewardEntity.banner);

            //  加载图片
            this.iconImageLoader.LoadImage();
            this.bannerImageLoader.LoadImage();


            // If parsing or the reward lookup fails, the error is logged and the row stays visible
            // with no reward slots.
            try
            {
                int rewardPackId = StringUtil.ToInteger(freeRewardEntity.reward_data);
                List<RewardEntity> rewardDatas = GecaoMonoBehaviourSingleton4UnityGolbal<PackageManager>.Instance.GetRewardInfos(rewardPackId);
                // Stops at the smaller count; for example, 5 rewards and 3 slots show only the
                // first 3.
                for (int i = 0; i < rewardDatas.Count && i < this.rewardCells.Count; i++)
                {
                    this.rewardCells[i].gameObject.SetActiveEfficiently(true);
                    this.rewardCells[i].SetContent(rewardDatas[i]);
                }
            }
            catch (System.Exception e)
            {
                Debug.LogError("SetContent|ex=" + e);
            }


        }


        //  领取对应的奖励
        private void OnClickedGetRewardButton()
        {
            // The two calls have separate try blocks, so a failing SDK call does not stop the
            // reward request below.
            try
            {
                QuaveLorSdkManager.Instance.callDoFreeRewardGet(freeRewardEntity.reward_app_id);
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError(e);
            }

            try
            {
                int rewardPackId = StringUtil.ToInteger(freeRewardEntity.reward_data);
                ActivityManager.Instance.ActivityFetchDownloadReward(rewardPackId, freeRewardEntity.reward_app_id);
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError(e);
            }


        }


        //  点击下载按钮
        private void OnClickedDownloadButton()
        {
            // Reports only the download click to the SDK, using the entity's app id.
            QuaveLorSdkManager.Instance.callDoFreeRewardClick(freeRewardEntity.reward_app_id);
        }

        private void DisableAllRewardCells()
        {
            for (int i = 0; i < this.rewardCells.Count; i++)
            {
                this.rewardCells[i].gameObject.SetActiveEfficiently(false);
            }
        }
    }
}
