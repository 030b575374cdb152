/*
 * Queues notification items and slides them in one at a time, with at most one show per second.
 * Each entry in notificationItems reports state changes. OnItemStateChanged appends an item's
 * index to a first-in first-out queue when the item turns on; when it turns off, the index is
 * dropped from the queue, or the item is hidden if it was already shown. Each interval, Update
 * shows the queue head, or, when the queue is empty, asks UserInfoManager for a looping notice and
 * clones the CommonNotificationItem template for it. Item listeners follow the panel's enabled
 * state.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.message;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using net.telderix.gecaoshoulie.mgameproto.gettogether;
using System;

namespace Telderix.UI
{
    public class NotificationPanel : UIPanel
    {
        /// <summary>
        /// Milliseconds between two shows, compared with currentTimeMillis.
        /// </summary>
        private const long showInterval = 1000;

        /// <summary>
        /// table各个二级界面的
        /// </summary>
        public NotificationItem[] notificationItems;

        private RectTransform rectTransform;
        private Transform buttonsTransform;
        private GameObject commonNotifyObj;
        private List<int> toShowNotificationItemIndices = new List<int>();
        /// <summary>
        /// State each item had at its last StateChanged report, indexed like notificationItems. An
        /// off-to-on change is needed to queue an item.
        /// </summary>
        private bool[] lastStates;

        /// <summary>
        /// 显示动画时长
        /// </summary>
        public float showDuration = 1f;
        /// <summary>
        /// 上一次显示时间
        /// </summary>
        private long lastShowTime;

        public override void InitUI()
        {
            rectTransform = GetComponent<RectTransform>();
            buttonsTransform = tran.GetChildComponent<RectTransform>("Buttons");
            // Every entry starts false, so an item's first "on" report queues it.
            lastStates = new bool[notificationItems.Length];
            for (int i = 0, length = lastStates.Length; i < length; i++)
            {
                lastStates[i] = false;
            }
            for (int i = 0, length = notificationItems.Length; i < length; i++)
            {
                var notifyItem = notificationItems[i];
                // index is copied on each iteration so each lambda captures its own value instead
                // of the shared loop variable.
                int index = i;
                notifyItem.StateChanged += () => { OnItemStateChanged(index); };
            }

            // This child is the template that AddCommonNotificationItem clones for each looping
            // notice.
            commonNotifyObj = tran.Find("CommonNotificationItem").gameObject;
        }

        private void OnEnable()
        {
            for (int i = 0, length = notificationItems.Length; i < length; i++)
            {
                var notifyItem = notificationItems[i];
                notifyItem.AddListeners();
            }
        }

        private void OnDisable()
        {
            for (int i = 0, length = notificationItems.Length; i < length; i++)
            {
                var notifyItem = notificationItems[i];
                notifyItem.RemoveListeners();
            }
        }

        public override void SetContent(object data)
        {
            for (int i = 0, length = notificationItems.Length; i < length; i++)
            {
                var notifyItem = notificationItems[i];
                notifyItem.SetContent(null);
            }
        }

        public override void RefreshContent()
        {
            SetContent(null);
        }


        public override void ClearContent()
        {
            
        }

        private void OnItemStateChanged(int index)
        {
            var notify = notificationItems[index];

            //收到前一个状态
            var previousState = lastStates[index];
            //收到的新状态
            var currentState = notify.IsOn;

            //记录新状态
            lastStates[index] = currentState;
            
            //如果是已经变得不显示了 就移出列表
            if (!currentState)
            {
                // An item switched off while still waiting is just removed from the queue. An item
                // that is not in the queue is treated as shown or arriving, so its tween is
                // killed, it is hidden, and it is moved back under the panel.
                if (toShowNotificationItemIndices.Contains(index))
                {
                    toShowNotificationItemIndices.Remove(index);
                }
                else
                {
                    ResetNotificationItem(notify);
                }
            }
            //仅当前一个状态为关且后一个状态开时插入到列表末尾
            else if (!previousState)
            {
                // Reached only on an off-to-on change, so repeated "on" reports never queue an
                // index twice.
                toShowNotificationItemIndices.Add(index);
            }
        }

        void Update()
        {
            // lastShowTime moves forward on every interval whether or not anything was shown.
            // Because it starts at 0, the first check passes at once.
            if (TimeUtil.currentTimeMillis() - lastShowTime >= showInterval)
            {
                //有正在待显示的
                if (toShowNotificationItemIndices.Count > 0)
                {
                    //取出第一个待显示的NotificationItem
                    var waitingShowItemIndex = toShowNotificationItemIndices[0];
                    //移除之
                    toShowNotificationItemIndices.RemoveAt(0);
                    //显示之
                    ShowNotificationItem(notificationItems[waitingShowItemIndex]);
                }
                //循环通知消息退避显示
                else
                {
                    // Looping notices get a turn only when no item is queued, so queued items
                    // always come first.
                    DataNotifyLoopNoticeChanged notify = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetCommonNotify();
                    if (notify != null)
                    {
                        AddCommonNotificationItem(notify);
                    }
                }
                lastShowTime = TimeUtil.currentTimeMillis();
            }
        }

        private void ShowNotificationItem(NotificationItem notificationItem)
        {
            notificationItem.Show();
            RectTransform notifyRectTransform = notificationItem.rectTransform;
            notifyRectTransform.anchorMax = new Vector2(0.5f, 0);
            notifyRectTransform.anchorMin = new Vector2(0.5f, 0);
            notifyRectTransform.pivot = new Vector2(0.5f, 0);
            // The start x is half the panel width plus half the item width, which puts the item's
            // left edge at the panel's right edge with a bottom-centre pivot. For example, a panel
            // 800 wide and an item 80 wide start at x 440.
            notifyRectTransform.anchoredPosition = new Vector2((rectTransform.sizeDelta.x + notifyRectTransform.sizeDelta.x) *0.5f, 0);
            // The target x is 80 for each child already under Buttons, counted when the tween
            // starts. With 3 children the item slides to x 240 and is then parented under Buttons.
            notifyRectTransform
                .DOAnchorPos(new Vector2(buttonsTransform.childCount * 80, 0), showDuration)
                .OnComplete(() => { notifyRectTransform.SetParent(buttonsTransform); });
        }

        private void ResetNotificationItem(NotificationItem notificationItem)
        {
            // Killing the tween first keeps its OnComplete from reparenting the item under Buttons
            // after it has been moved back.
            notificationItem.rectTransform.DOKill();
            notificationItem.Hide();
            notificationItem.rectTransform.SetParent(rectTransform);
        }

        private void AddCommonNotificationItem(DataNotifyLoopNoticeChanged notify)
        {
            // Assigning parent keeps the world transform, so localScale is reset to one
            // afterwards. The clone is not queued and has no StateChanged handler here; it removes
            // itself when its notice expires.
            GameObject go = Instantiate(commonNotifyObj);
            go.transform.parent = rectTransform;
            go.transform.localScale = Vector3.one;

            NotificationItem item = go.GetComponent<NotificationItem>();
            item.SetContent(notify);

            ShowNotificationItem(item);
        }
    }
}
