/*
 * Shows one task row of the opening-server activity, with its rewards, description, points and one
 * button driven by the receive status in OpenServerActivityManager's ActivityData. SetContent
 * fills the fixed parts, keeps the task id and then runs UpdateState, which can be called again
 * later to refresh only the button. The status picks between the Geted mark, a jump button using
 * OpenServerUtil's link and an orange claim button. A click looks the status up again and either
 * jumps or requests the reward through StartUpFetchStartUpReward.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.UI;
using Telderix.Common;

namespace Telderix.UI
{
    public class ServerOpenActivityCell : UICell
    {
        private UIListHorizontal list;
        private Text desc;
        private GameObject getNode;
        private GameObject getedNode;
        private Button btn;
        private Text btnText;
        private Text pointTxt;
        /// <summary>
        /// Id kept from the last SetContent. Both the status lookup and the jump link use it, so
        /// UpdateState and clicks depend on SetContent having run.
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
            // Cleared before adding, because cells are reused and the previous task's rewards
            // would otherwise stay in the list.
            list.Clear();
            list.AddRange(data.rewards.ToArray());
            desc.text = data.desc;
            pointTxt.text = Localization.GetTextFormatEx("ji_fen_jia", data.point);
            UpdateState();
        }

        public void UpdateState()
        {
            OpenServerActivityManager manager = OpenServerActivityManager.Instance;
            OpenServerActivitySeverData model = manager.ActivityData;
            var receiveStatus = model.GetReceiveStatus(id);
            // Status 0 shows the Geted node alone; any nonzero status shows the button instead.
            getedNode.SetActive(receiveStatus == 0);
            getNode.SetActive(receiveStatus != 0);
            
            string jumpLink = OpenServerUtil.GetJumpLink(id);
            btn.SetEnable(receiveStatus != 0);
            // The sprite is reset to the default on each call so that an orange sprite from an
            // earlier claimable state is not kept. Only statuses other than 0 and 1 turn it orange
            // again.
            btnImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);

            if (receiveStatus != 0)
            {
                if (receiveStatus == 1)
                {
                    // If status 1 has no jump link configured, the button stays shown but
                    // disabled, and an error naming the task text is logged.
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
            // ReachFlag appears only for status 2. For example, status 3 still shows the orange
            // claim button without the flag.
            rewardGetableBg.gameObject.SetActive(receiveStatus == 2);
        }

        private void OnGetReward()
        {
            OpenServerActivityManager manager = OpenServerActivityManager.Instance;
            OpenServerActivitySeverData model = manager.ActivityData;
            // The status is fetched at click time rather than kept from UpdateState, so the click
            // follows the current data.
            var receiveStatus = model.GetReceiveStatus(id);
            //跳转
            if (receiveStatus == 1)
            {
                string jumpLink = OpenServerUtil.GetJumpLink(id);
                GecaoshoulieGameManager.JumpTo(jumpLink);
            }
            //可领取
            else
            {
                OpenServerActivityManager.Instance.StartUpFetchStartUpReward(id);
            }
        }
    }
}
