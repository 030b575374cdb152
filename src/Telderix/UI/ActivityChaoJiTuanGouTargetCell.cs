/*
 * Shows one reward box of a group-buy stage and handles clicks on it. SetContent stores the Data,
 * sets the box sprite from config.boxIcon and switches the visuals by pick-up state. A claimable
 * box plays its animation and shows the claimable label, a claimed box disables its button and
 * shows the check mark, and an unreached box shows the stage threshold num. A click on a claimable
 * box sends a claim with the config id; otherwise it opens a preview of the box's item rewards.
 * Init wires the click handler once, so SetContent can rebind the cell many times.
 */
using System.IO;
using Telderix.Common;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.activity;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// 活动界面 -> 超级团购活动 -> Target节点绑定的脚本
    /// </summary>
    public class ActivityChaoJiTuanGouTargetCell : UICell
    {
        /// <summary>
        /// Target节点对应的数据
        /// </summary>
        public class Data
        {
            /// <summary>
            /// 活动id
            /// </summary>
            public int activityId;
            /// <summary>
            /// 配置项配置
            /// </summary>
            public TgrouponGroupon4Proto config;
            /// <summary>
            /// 状态
            /// </summary>
            public PickUpState pickUpState;
        }
        
        private Image boxImage;                         // 宝箱背景图片
        private UISpriteAnimationFxLoader rewardBoxAnimationFxLoader; // 宝箱特效UI
        private GameObject checkedNode;                 // 宝箱领取图片
        private Text labelText;                         // 标签文本
        private Button boxButton;
        /// <summary>
        /// Read by OnBoxButtonClicked, so a click acts on the most recent binding.
        /// </summary>
        private Data targetCellData;

        protected override void Init()
        {
            boxImage = rectTransform.GetChildComponent<Image>("Root/BoxContent/Box");
            rewardBoxAnimationFxLoader = rectTransform.GetChildComponent<UISpriteAnimationFxLoader>("Root/BoxContent/RewardBox");
            checkedNode = rectTransform.Find("Root/BoxContent/CheckedIcon").gameObject;
            labelText = rectTransform.GetChildComponent<Text>("Root/LabelContent/Label");
            // The Image and the Button are on the same Box node, so the sprite set in SetContent
            // is the button's own graphic.
            boxButton = rectTransform.GetChildComponent<Button>("Root/BoxContent/Box");
            boxButton.AppendClick(OnBoxButtonClicked);
        }

        public override void SetContent(params object[] args)
        {
            targetCellData = (Data)args[0];
            boxImage.sprite = SpriteManager.GetSprite(targetCellData.config.boxIcon, SpriteModule.Common);
            switch (targetCellData.pickUpState)
            {
                case PickUpState.CannotPickUp:
                    // An unreached box keeps its button enabled so the click can still open the
                    // reward preview.
                    boxButton.enabled = true;
                    boxButton.EnableUguiButtonWithUIFx();
                    rewardBoxAnimationFxLoader.Stop();
                    checkedNode.SetActiveEfficiently(false);
                    labelText.text = string.Format("<color={1}>{0}</color>", targetCellData.config.num.ToString(), ColorSet.ToHtmlString(CaltariaTextColor.YIN_DAO_MING_PAI));
                    break;
                case PickUpState.CanPickUp:
                    boxButton.enabled = true;
                    boxButton.EnableUguiButtonWithUIFx();
                    rewardBoxAnimationFxLoader.Play();
                    checkedNode.SetActiveEfficiently(false);
                    labelText.text = string.Format("<color={1}>{0}</color>", Localization.GetTextByKey("ke_ling_qu"), ColorSet.ToHtmlString(CaltariaTextColor.PIN_ZHI_LAN));
                    break;
                case PickUpState.HasPickedUp:
                    // Both the component flag and the UI effect helper are switched off so that
                    // clicks and the look agree.
                    boxButton.enabled = false;
                    boxButton.DisableUguiButtonWithUIFx();
                    rewardBoxAnimationFxLoader.Stop();
                    checkedNode.SetActiveEfficiently(true);
                    labelText.text = string.Format("<color={1}>{0}</color>", targetCellData.config.num.ToString(), ColorSet.ToHtmlString(CaltariaTextColor.YIN_DAO_MING_PAI));
                    break;
            }
        }

        private void OnBoxButtonClicked()
        {
            if (targetCellData.pickUpState == PickUpState.CanPickUp)
            {
                GroupBuyActivityFetchObject fetchObject = new GroupBuyActivityFetchObject();
                // The reward is identified by the config id, which the group cell also matches
                // against the player's claimed ids.
                fetchObject.rewardId = targetCellData.config.id;
                MemoryStream ms = new MemoryStream();
                Serializer.Serialize(ms, fetchObject);
                // The argument order here is activity id and then type, the reverse of the panel's
                // info request, which takes 23 first.
                ActivityManager.Instance.ActivityfetchAvailableActivityReward(targetCellData.activityId, 23, ms.ToArray());
            }
            else
            {
                // Reached in any state other than claimable and shows what the box would give.
                var rewards = PackageManager.Instance.GetRewardInfos(targetCellData.config.itemReward);
                CaltariaWinManager.Show<WillGetRewardWindow>(rewards);
            }
        }
    }
}
