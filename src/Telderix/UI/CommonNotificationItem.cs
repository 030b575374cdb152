/*
 * Shows one looping server notice as a button that jumps to the notice's link and removes itself
 * once the notice's deadline has passed. SetContent takes a DataNotifyLoopNoticeChanged and shows
 * its hint text, and SetCallback registers the owner's timeout handler. Update checks the deadline
 * about once a second; on expiry it clears the notice, calls the handler and destroys the object.
 * If the object is destroyed while it still holds a notice, OnDestroy hands that notice back to
 * UserInfoManager through WriteBackNotify.
 */
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;
using UnityEngine.UI;
using System;
using net.telderix.gecaoshoulie.mgameproto.gettogether;
using Telderix.Common;

namespace Telderix.UI
{
    public class CommonNotificationItem : NotificationItem
    {
        public Button notifyButton;
        public Text notifyCountText;
        private DataNotifyLoopNoticeChanged notify;
        /// <summary>
        /// Owner's handler, set through SetCallback and called once when the notice expires; it is
        /// allowed to be null.
        /// </summary>
        private Action<NotificationItem> timeOut;

        //计时器
        private long lastUpdateTime;


        public override void InitUI()
        {
            notifyButton.onClick.AddListener(OnClick);
        }

        public override void ClearContent()
        {
        }

        public override void RefreshContent()
        {
        }

        public override void SetContent(object data)
        {
            this.notify = (DataNotifyLoopNoticeChanged)data;
            notifyCountText.text = notify.extraHintText;
        }

        public void SetCallback(Action<NotificationItem> onTimeOut)
        {
            this.timeOut = onTimeOut;
        }

        private void OnClick()
        {
            //特殊处理为进入指定界面
            if (notify != null)
            {
                // The three army-group links must first pass their condition check on
                // ArmyGroupManager, and the click does nothing if that check fails. Any other link
                // goes straight to JumpTo.
                switch (notify.extraHintJumpLink)
                {
                    //军团BOSS入口
                    case "corpsboss":
                        {
                            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.CheckArmyGroupBossCondition())
                            {
                                return;
                            }
                            break;
                        }
                    //军团擂台赛入口
                    case "corpsnucleation":
                        {
                            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.CheckArmyGroupRoastCondition())
                            {
                                return;
                            }
                            break;
                        }
                    //军团答题入口
                    case "corpsanswer":
                        {
                            if (!GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.CheckArmyGroupQuestionCondition())
                            {
                                return;
                            }
                            break;
                        }
                }

                GecaoshoulieGameManager.JumpTo(notify.extraHintJumpLink);
            }
        }

        void Update()
        {
            // Runs at most once per second of currentTimeSeconds, while the deadline is compared
            // with TimeUtil.serverTime. For example, a notice with deadline 1000 expires on the
            // first check at which serverTime is 1001 or more.
            if (TimeUtil.currentTimeSeconds() - lastUpdateTime >= 1)
            {
                lastUpdateTime = TimeUtil.currentTimeSeconds();

                //倒计时
                if (notify != null && notify.deadline < TimeUtil.serverTime)
                {
                    // notify is cleared before Destroy so that OnDestroy does not write an expired
                    // notice back to the manager.
                    notify = null;
                    if (timeOut != null) timeOut(this);
                    Destroy(gameObject);
                }
            }
        }

        private void OnDestroy()
        {
            // The manager is written to only when InstanceWithNotCreate is non-null. A notice
            // still held at this point did not expire through Update, so it is passed back.
            if (notify != null && GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.InstanceWithNotCreate != null)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.WriteBackNotify(notify);
            }
        }
    }
}
