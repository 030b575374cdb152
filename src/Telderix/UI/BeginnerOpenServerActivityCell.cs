/*
 * Shows one task row of the beginner opening-server activity: its reward items, description, point
 * value and one button whose look and action follow the receive status in BeginnerManager's
 * moduleCache. SetContent fills the fixed parts from a ServerOpenActivityCellData, stores its id
 * and then calls UpdateState, which maps the cached status for that id onto the button.
 * UpdateState is public, so the row can be refreshed after the status changes without refilling
 * it. A click reads the status again and either follows the task's jump link or asks the manager
 * to fetch the reward.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.UI.RedPoint;
using Telderix.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class BeginnerOpenServerActivityCell : UICell
    {
        private UIListHorizontal list;
        private Text desc;
        private GameObject getNode;
        private GameObject getedNode;
        private Button btn;
        private Text btnText;
        private Text pointTxt;
        /// <summary>
        /// Task id from the last SetContent. UpdateState and OnGetReward look up both the status
        /// and the jump link by it, so SetContent must run before either of them.
        /// </summary>
        internal int id;
        private Image rewardGetableBg;
        private Image btnImage;

        protected override void Awake()
        {
            base.Awake();
            rewardGetableBg = transform.GetChildComponent<Image>("ReachFlag");
            list = transform.GetComponentInChildren<UIListHorizontal>();
            desc = transform.GetChildComponent<Text>("Cost/Head");
            pointTxt = transform.GetChildComponent<Text>("Point");

            btnText = transform.GetChildComponent<Text>("Get/Text");
            Transform tran = transform.FindChild("Get");
            getNode = tran.gameObject;
            btn = tran.GetComponent<Button>();
            btnImage = tran.GetComponent<Image>();
            btn.AppendClick(OnGetReward);
            getedNode = transform.FindChild("Geted").gameObject;
        }

        public override void SetContent(params object[] args)
        {
            ServerOpenActivityCellData data = (ServerOpenActivityCellData)args[0];
            id = data.id;
            // The list is cleared first because cells are reused. Without this, rewards from the
            // previous task would stay in front of the new ones.
            list.Clear();
            list.AddRange(data.rewards.ToArray());
            desc.text = data.desc;
            pointTxt.text = Localization.GetTextFormatEx("ji_fen_jia", data.point);
            UpdateState();
        }

        public void UpdateState()
        {
            BeginnerManager manager = BeginnerManager.Instance;
            OpenServerActivitySeverData model = manager.moduleCache;
            var receiveStatus = model.GetReceiveStatus(id);
            // Status 0 shows only the Geted node, and any other value shows the button instead, so
            // exactly one of the two is visible.
            getedNode.SetActive(receiveStatus == 0);
            getNode.SetActive(receiveStatus != 0);
            string jumpLink = BeginnerActivityUtil.GetJumpLink(id);
            btn.SetEnable(receiveStatus != 0);
            // The default sprite is set on every call so that an orange sprite from an earlier
            // claimable state does not carry over. Only statuses other than 0 and 1 switch it back
            // to orange.
            btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);

            if (receiveStatus != 0)
            {
                if (receiveStatus == 1)
                {
                    // With status 1 and no configured link, the button stays visible but disabled,
                    // and an error naming the task text is logged.
                    if (string.IsNullOrEmpty(jumpLink))
                    {
                        btn.SetEnable(false);
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogErrorFormat("{0} 的跳转配置为空, receiveStatus: {1}", desc.text, receiveStatus);
                        }
                    }
                    else
                    {
                        btnText.SetLocalizationEx("li_ji_qian_wang");
                    }
                }
                else
                {
                    btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
                    btnText.SetLocalizationEx("ling_qu_jiang_li");
                }
            }
            // The highlight is shown only for status 2. For example, status 3 still gets the
            // orange claim button but no ReachFlag.
            rewardGetableBg.gameObject.SetActive(receiveStatus == 2);
        }

        private void OnGetReward()
        {
            BeginnerManager manager = BeginnerManager.Instance;
            OpenServerActivitySeverData model = manager.moduleCache;
            // The status is read again here rather than cached, so the click acts on the latest
            // data even if UpdateState was not re-run.
            var receiveStatus = model.GetReceiveStatus(id);
            //跳转
            if (receiveStatus == 1)
            {
                string jumpLink = BeginnerActivityUtil.GetJumpLink(id);
                GecaoshoulieGameManager.JumpTo(jumpLink);
            }
            //可领取
            else
            {
                manager.BegingerFetchBeginnerReward(id);
            }
        }
    }
}
