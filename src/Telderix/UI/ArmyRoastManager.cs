/*
 * Keeps the client side of the army roast and army quiz activities: sends their requests through
 * the net object, stores each reply in the shared data center and refreshes the group and quiz
 * windows. Fetching roast info records the roast's end time and starts a one-second check. Inside
 * the roast window that check sends check-in requests until one is answered. The check-in reply
 * then starts a settle timer that requests a settlement once per configured interval. Leaving, a
 * scene change or the end time stops both timers. A separate per-frame countdown formats the
 * question and activity timers and submits the selected option when time runs out.
 */
using Telderix.Common;
using Telderix.DataCenter;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.armyroast;
using net.telderix.utils;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
    /// <summary>
    /// A global singleton, so the timer fields and the pending gift id below are shared by every
    /// caller.
    /// </summary>
    public class ArmyRoastManager : GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>
    {
        // 烤炉状态
        private const int ROAST_STATUS_NOT_START = 1;
        /// <summary>
        /// These values are compared with the status field of the stored roast info; any other
        /// value falls to the unknown-state text.
        /// </summary>
        private const int ROAST_STATUS_IN_PROCESS = 2;
        private const int ROAST_STATUS_FINISHED = 3;

        // 答题状态
        private const int ANSWER_STATUS_NOT_START = 1;
        /// <summary>
        /// These values are compared with the answer info status; GetAnswerInfoStatus returns 0
        /// when there is no answer info, which matches none of them.
        /// </summary>
        private const int ANSWER_STATUS_RUNNING = 2;
        private const int ANSWER_STATUS_FULL = 3;
        private const int ANSWER_STATUS_TIMEOUT = 4;

        /// <summary>
        /// Every request method goes through this object, so none of them can be used before Init
        /// has created it.
        /// </summary>
        private ArmyRoastNet net;

        // 数据中心
        private ArmyRoastDataCenter dataCenter => DataCenterManager.Instance.GetArmyRoastDataCenter();

        /// <summary>
        /// Gift pack id of the pending pick-up request; 0 means none is pending, and the reply
        /// handler opens a reward window only while it is nonzero.
        /// </summary>
        private int requestGiftId = 0;

        // 结算间隔,单位毫秒
        private long settleIntervalMilliSeconds;
        /// <summary>
        /// Derived in StartRoastCheck as the end time minus the configured roast length; RoastCheck
        /// sends check-ins only at or after this time.
        /// </summary>
        private long roastStartMilliSecond; // 烤炉开始时间 单位毫秒
        /// <summary>
        /// End time from the last roast info; UpdateRoastOverTime restarts the checks only when a
        /// different value arrives.
        /// </summary>
        private long roastOverMilliSecond; // 烤炉超时时间
        /// <summary>
        /// Server time of the last settle request, or of the check-in reply if none has been sent
        /// yet; RoastSettleTimer measures the interval from it.
        /// </summary>
        private long lastSettleTime;
        /// <summary>
        /// Guards StartSettleTimer so repeated check-in replies do not restart the settle timer and
        /// reset its interval.
        /// </summary>
        private bool isSettleTicking = false;
        /// <summary>
        /// Set by the check-in reply; while false, RoastCheck keeps sending check-ins inside the
        /// roast window.
        /// </summary>
        private bool HasCheckedIn = false;
        /// <summary>
        /// Counts RoastCheck ticks that needed a check-in, so that SendCheckIn sends on every
        /// second tick only.
        /// </summary>
        private int checkInTimer = 0;

        /// <summary>
        /// Option index chosen in the quiz; -1 means none, and it is reset to -1 after the
        /// countdown submits.
        /// </summary>
        public int SelectAnswerIndex = -1;
        /// <summary>
        /// Written once per frame by CountdownLeftTime for the quiz UI to display; the two strings
        /// are only current while that coroutine runs.
        /// </summary>
        public string LeftAnswerTime;
        public string ActivityLeftTime;

        /// <summary>
        /// Runs the base singleton setup first, then creates the net object used by all the
        /// requests.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            net = new ArmyRoastNet();
        }

        // 以下是 烤炉系统 相关

        /// <summary>
        /// 请求签到
        /// </summary>
        public void ArmyRoastCheckIn(int armyGroupId)
        {
            // The reply goes to HandleArmyRoastCheckIn, and only that reply stops the retries in
            // RoastCheck.
            net.RequestArmyRoastCheckIn(armyGroupId);
        }

        /// <summary>
        /// Marks the check-in as done before refreshing the data, so the next RoastCheck tick sends
        /// no more check-ins.
        /// </summary>
        public void HandleArmyRoastCheckIn(ArmyRoastCheckInProtoBufResponse resp)
        {
            HasCheckedIn = true;
            // Does nothing if the settle timer is already running, so a repeated check-in reply
            // keeps the current interval.
            StartSettleTimer();

            dataCenter.UpdateMemberInfo(resp.memberInfo);
            dataCenter.UpdateRoastInfo(resp.roastInfo);
            // Refreshes the experience panel if it is visible, otherwise opens it, so a check-in
            // always leaves the panel on screen.
            GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
            if (GMWD.expPanel.IsShow)
            {
                GMWD.expPanel.RefreshBaseInfo(null);
            }
            else
            {
                GMWD.ShowExpWindow();
            }
        }

        /// <summary>
        /// 请求离开
        /// </summary>
        public void ArmyRoastGoAway(int armyGroupId)
        {
            net.RequestArmyRoastGoAway(armyGroupId);
        }

        /// <summary>
        /// Clears both member and roast info; HasMemberInfo then returns false until a new check-in
        /// or roast info reply arrives.
        /// </summary>
        public void HandleArmyRoastGoAway(ArmyRoastGoAwayProtoBufResponse resp)
        {
            dataCenter.UpdateMemberInfo(null);
            dataCenter.UpdateRoastInfo(null);
            // Hides the panel only when the group window is already open, so leaving does not
            // create that window.
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(GroupMainWindow).Name))
            {
                GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
                GMWD.HideExpPanel();
            }
        }

        /// <summary>
        /// 请求结算
        /// </summary>
        public void ArmyRoastSettleUp(int armyGroupId)
        {
            net.RequestArmyRoastSettleUp(armyGroupId);
        }

        /// <summary>
        /// Shows the exp and contribution gained since the last stored member info, then stores the
        /// new state.
        /// </summary>
        public void HandleArmyRoastSettleUp(ArmyRoastSettleUpProtoBufResponse resp)
        {
            // Old values must be read before the data center is updated below, or both offsets
            // would be zero. With no stored member info they count as 0, so the whole new total is
            // shown.
            long oldExp = GetRoastMemberInfoExp();
            long oldContribution = GetRoastMemberInfoContribution();
            long offsetExp = resp.memberInfo.exp - oldExp;
            long offsetContribution = resp.memberInfo.contribution - oldContribution;
            // Example: stored exp 100 and new exp 130 with no contribution change gives a message
            // with 30 and 0; if neither value grew, no message appears.
            if (offsetExp > 0 || offsetContribution > 0)
            {
                FlyBloodSystem.instance.FlyBloodInScreen(Localization.GetTextFormatEx("exp_jun_tuan_gong_xian", true, offsetExp, offsetContribution));
            }

            dataCenter.UpdateMemberInfo(resp.memberInfo);
            dataCenter.UpdateRoastInfo(resp.roastInfo);
            GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
            if (GMWD.expPanel.IsShow)
            {
                GMWD.expPanel.RefreshBaseInfo(null);
            }
            else
            {
                GMWD.ShowExpWindow();
            }
        }

        /// <summary>
        /// 请求使用道具 立刻结算
        /// </summary>
        public void ArmyRoastAddExpSpeed(int armyGroupId)
        {
            net.RequestArmyRoastAddExpSpeed(armyGroupId);
        }

        /// <summary>
        /// Unlike the other handlers, only the member's buy count is replaced, so the rest of the
        /// stored member info stays as it was.
        /// </summary>
        public void HandleArmyRoastAddExpSpeed(ArmyRoastAddExpSpeedProtoBufResponse resp)
        {
            dataCenter.UpdateRoastInfo(resp.roastInfo);
            dataCenter.UpdateMemberInfoBuyCount(resp.memberInfo.buyCount);
            ArmyRoastExpPanel expPanel = CaltariaWinManager.GetWindow<GroupMainWindow>().expPanel;
            // Plays the success feedback before the panel is redrawn with the new buy count and
            // roast info.
            expPanel.AddExpOK();
            expPanel.RefreshBaseInfo(null);
        }

        /// <summary>
        /// 获取军团烤炉活动烤炉数据
        /// </summary>
        public void ArmyRoastGetRoastInfo(int armyGroupId)
        {
            net.RequestArmyRoastGetRoastInfo(armyGroupId);
        }

        /// <summary>
        /// Besides storing the data, this handler opens the roast window; ArmyRoastGetRoastInfoOnly
        /// does the same updates without opening any window.
        /// </summary>
        public void HandleArmyRoastGetRoastInfo(ArmyRoastGetRoastInfoProtoBufResponse resp)
        {
            dataCenter.UpdateMemberInfo(resp.memberInfo);
            dataCenter.UpdateRoastInfo(resp.roastInfo);
            // A new end time restarts the once-per-second roast check; the same end time leaves
            // running timers alone.
            UpdateRoastOverTime(resp.roastInfo.timeoutMills);
            GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
            GMWD.ShowRoastWindow();
        }

        /// <summary>
        /// 获取最近的答题活动数据
        /// </summary>
        public void ArmyRoastGetLatestQuestion(int armyGroupId)
        {
            net.RequestArmyRoastGetLatestQuestion(armyGroupId);
        }
        /// <summary>
        /// Stores the latest answer info and the quiz start and end times from the reply, then
        /// opens the question window.
        /// </summary>
        public void HandleArmyRoastGetLatestQuestion(ArmyRoastGetLatestQuestionProtoBufResponse resp)
        {
            dataCenter.UpdateAnswerInfo(resp.answerInfo);
            dataCenter.UpdateAnswerStartTime(resp.startTime);
            dataCenter.UpdateAnswerEndTime(resp.endTime);
            GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
            GMWD.ShowQuestionWindow();
        }

        /// <summary>
        /// 提交答案
        /// </summary>
        public void ArmyRoastSubmitAnswer(int questionSeq, string answerOption)
        {
            net.RequestArmyRoastSubmitAnswer(questionSeq, answerOption);
        }

        /// <summary>
        /// Shows the answer result in the quiz window if it is open, or as a short toast otherwise.
        /// </summary>
        public void HandleArmyRoastSubmitAnswer(ArmyRoastSubmitAnswerProtoBufResponse resp)
        {
            // Keeps the stored answer info when the reply has none or its dayStamp is 0.
            if (resp.answerInfo != null && resp.answerInfo.dayStamp != 0)
            {
                dataCenter.UpdateAnswerInfo(resp.answerInfo);
            }

            // The result coroutine runs on this manager, so StartCountDown's StopAllCoroutines
            // also stops it.
            if (CaltariaWinManager.Instance.IsWindowOpend(typeof(ArmyQuestionMainWindow).Name))
            {
                ArmyQuestionMainWindow w = CaltariaWinManager.GetWindow<ArmyQuestionMainWindow>();
                StartCoroutine(w.ShowAnswerResult(resp));
            }
            else
            {
                // An error code of 0 is shown as a right answer, and any other code as a wrong
                // one.
                if (resp.errInfo.errCode == 0)
                {
                    Toast.ShowTip(Localization.GetTextByKey("armyRoast_answerRight"));
                }
                else
                {
                    Toast.ShowTip(Localization.GetTextByKey("armyRoast_answerWrong"));
                }
            }
        }

        public void ArmyRoastPickUpAnswerGiftPack(int giftpackId)
        {
            // Kept so the reply, which is not read for an id, can open the reward window for this
            // pack.
            requestGiftId = giftpackId;
            net.RequestArmyRoastPickUpAnswerGiftPack(giftpackId);
        }
        public void HandleArmyRoastPickUpAnswerGiftPack(ArmyRoastPickUpAnswerGiftPackProtoBufResponse resp)
        {
            // Clearing the id after use means only the first reply to a request opens a reward
            // window.
            if(resp != null && requestGiftId != 0)
            {
                CommonWindowUtil.OpenRewardWindow(requestGiftId);
                requestGiftId = 0;
            }
        }

        public void ArmyRoastSendQuestionHelpMsg(string helpMsg)
        {
            net.RequestArmyRoastSendQuestionHelpMsg(helpMsg);
        }
        public void HandleArmyRoastSendQuestionHelpMsg(ArmyRoastSendQuestionHelpMsgProtoBufResponse resp)
        {
            // Only the used help count is copied from the reply; the rest of the stored answer
            // info is unchanged.
            dataCenter.UpdateAnswerInfoUsedHelpCount(resp.answerInfo.usedHelpCount);

            ArmyQuestionMainWindow answerWindow = CaltariaWinManager.GetWindow<ArmyQuestionMainWindow>();
            answerWindow.RefreshHelpCount();
        }

        public void ArmyRoastGetLoopNotice()
        {
            net.RequestArmyRoastGetLoopNotice();
        }
        /// <summary>
        /// Left empty, so a loop notice reply changes no state.
        /// </summary>
        public void HandleArmyRoastGetLoopNotice(ArmyRoastGetLoopNoticeProtoBufResponse resp)
        {

        }

        public void ArmyRoastGetPeopleChangeMsg()
        {
            net.RequestArmyRoastGetPeopleChangeMsg();
        }
        /// <summary>
        /// Copies only the member count and multiple count from the reply, then redraws the
        /// experience panel.
        /// </summary>
        public void HandleArmyRoastGetPeopleChangeMsg(ArmyRoastGetPeopleChangeMsgProtoBufResponse resp)
        {
            dataCenter.UpdateRoastInfoMemberCount(resp.armyRoastInfo.memberCount);
            dataCenter.UpdateRoastInfoMultipleCount(resp.armyRoastInfo.multipleCount);
            ArmyRoastExpPanel expPanel = CaltariaWinManager.GetWindow<GroupMainWindow>().expPanel;
            expPanel.RefreshBaseInfo(null);
        }

        public void ArmyRoastGetAnswerActivityTimes()
        {
            net.RequestArmyRoastGetAnswerActivityTimes();
        }
        public void HandleArmyRoastGetAnswerActivityTimes(ArmyRoastGetAnswerActivityTimesProtoBufResponse resp)
        {
            GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
            // Passes the quiz start and end times straight to the group window, which checks when
            // the quiz opens.
            GMWD.StartCheckQuestionOpen(resp.startTime, resp.endTime);
        }

        #region CallBack

        // 请求签到
        public void ArmyRoastCheckIn4CallBack(int armyGroupId, Action<ArmyRoastCheckInProtoBufResponse> callBack)
        {
            // Each 4CallBack method wraps the typed callback in an action over IExtensible, casts
            // the reply with as, runs the matching handler, then the empty Custom hook, then the
            // caller's callback if one was given.
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastCheckInProtoBufResponse;
                this.HandleArmyRoastCheckIn(rsp);
                CustomHandleArmyRoastCheckIn(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            // The wrapped action is passed in place of the plain request, so the reply goes
            // through it.
            net.RequestArmyRoastCheckIn4CallBack(armyGroupId, action);
        }
        void CustomHandleArmyRoastCheckIn(ArmyRoastCheckInProtoBufResponse resp)
        {
        }

        // 请求离开
        public void ArmyRoastGoAway4CallBack(int armyGroupId, Action<ArmyRoastGoAwayProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastGoAwayProtoBufResponse;
                this.HandleArmyRoastGoAway(rsp);
                CustomHandleArmyRoastGoAway(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastGoAway4CallBack(armyGroupId, action);
        }
        void CustomHandleArmyRoastGoAway(ArmyRoastGoAwayProtoBufResponse resp)
        {
        }

        // 请求结算
        public void ArmyRoastSettleUp4CallBack(int armyGroupId, Action<ArmyRoastSettleUpProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastSettleUpProtoBufResponse;
                this.HandleArmyRoastSettleUp(rsp);
                CustomHandleArmyRoastSettleUp(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastSettleUp4CallBack(armyGroupId, action);
        }
        void CustomHandleArmyRoastSettleUp(ArmyRoastSettleUpProtoBufResponse resp)
        {
        }

        // 请求使用道具 立刻结算
        public void ArmyRoastAddExpSpeed4CallBack(int armyGroupId, Action<ArmyRoastAddExpSpeedProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastAddExpSpeedProtoBufResponse;
                this.HandleArmyRoastAddExpSpeed(rsp);
                CustomHandleArmyRoastAddExpSpeed(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastAddExpSpeed4CallBack(armyGroupId, action);
        }
        void CustomHandleArmyRoastAddExpSpeed(ArmyRoastAddExpSpeedProtoBufResponse resp)
        {
        }

        // 获取军团烤炉活动烤炉数据
        public void ArmyRoastGetRoastInfo4CallBack(int armyGroupId, Action<ArmyRoastGetRoastInfoProtoBufResponse> callBack)
        {
            // This is the only wrapper that does not call its Handle method, so
            // HandleArmyRoastGetRoastInfo does not run and no roast window opens; the caller's
            // callback must store the data itself.
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastGetRoastInfoProtoBufResponse;
                CustomHandleArmyRoastGetRoastInfo(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastGetRoastInfo4CallBack(armyGroupId, action);
        }
        void CustomHandleArmyRoastGetRoastInfo(ArmyRoastGetRoastInfoProtoBufResponse resp)
        {
        }

        // 获取最近的答题活动数据
        public void ArmyRoastGetLatestQuestion4CallBack(int armyGroupId, Action<ArmyRoastGetLatestQuestionProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastGetLatestQuestionProtoBufResponse;
                this.HandleArmyRoastGetLatestQuestion(rsp);
                CustomHandleArmyRoastGetLatestQuestion(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastGetLatestQuestion4CallBack(armyGroupId, action);
        }
        void CustomHandleArmyRoastGetLatestQuestion(ArmyRoastGetLatestQuestionProtoBufResponse resp)
        {
        }

        // 提交答案
        public void ArmyRoastSubmitAnswer4CallBack(int questionSeq, string answerOption, Action<ArmyRoastSubmitAnswerProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastSubmitAnswerProtoBufResponse;
                this.HandleArmyRoastSubmitAnswer(rsp);
                CustomHandleArmyRoastSubmitAnswer(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastSubmitAnswer4CallBack(questionSeq, answerOption, action);
        }
        void CustomHandleArmyRoastSubmitAnswer(ArmyRoastSubmitAnswerProtoBufResponse resp)
        {
        }

        // 提取题目领奖励
        public void ArmyRoastPickUpAnswerGiftPack4CallBack(int giftpackId, Action<ArmyRoastPickUpAnswerGiftPackProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastPickUpAnswerGiftPackProtoBufResponse;
                this.HandleArmyRoastPickUpAnswerGiftPack(rsp);
                CustomHandleArmyRoastPickUpAnswerGiftPack(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastPickUpAnswerGiftPack4CallBack(giftpackId, action);
        }
        void CustomHandleArmyRoastPickUpAnswerGiftPack(ArmyRoastPickUpAnswerGiftPackProtoBufResponse resp)
        {
        }

        // 发送求助信息
        public void ArmyRoastSendQuestionHelpMsg4CallBack(string helpMsg, Action<ArmyRoastSendQuestionHelpMsgProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastSendQuestionHelpMsgProtoBufResponse;
                this.HandleArmyRoastSendQuestionHelpMsg(rsp);
                CustomHandleArmyRoastSendQuestionHelpMsg(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastSendQuestionHelpMsg4CallBack(helpMsg, action);
        }
        void CustomHandleArmyRoastSendQuestionHelpMsg(ArmyRoastSendQuestionHelpMsgProtoBufResponse resp)
        {
        }

        // 获取循环公告
        public void ArmyRoastGetLoopNotice4CallBack(Action<ArmyRoastGetLoopNoticeProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastGetLoopNoticeProtoBufResponse;
                this.HandleArmyRoastGetLoopNotice(rsp);
                CustomHandleArmyRoastGetLoopNotice(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastGetLoopNotice4CallBack(action);
        }
        void CustomHandleArmyRoastGetLoopNotice(ArmyRoastGetLoopNoticeProtoBufResponse resp)
        {
        }

        // 军团烤炉人数变化通知消息
        public void ArmyRoastGetPeopleChangeMsg4CallBack(Action<ArmyRoastGetPeopleChangeMsgProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastGetPeopleChangeMsgProtoBufResponse;
                this.HandleArmyRoastGetPeopleChangeMsg(rsp);
                CustomHandleArmyRoastGetPeopleChangeMsg(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastGetPeopleChangeMsg4CallBack(action);
        }
        void CustomHandleArmyRoastGetPeopleChangeMsg(ArmyRoastGetPeopleChangeMsgProtoBufResponse resp)
        {
        }

        // 获取当天军团答题玩法起止时间
        public void ArmyRoastGetAnswerActivityTimes4CallBack(Action<ArmyRoastGetAnswerActivityTimesProtoBufResponse> callBack)
        {
            Action<IExtensible> action = (IExtensible response) =>
            {
                var rsp = response as ArmyRoastGetAnswerActivityTimesProtoBufResponse;
                this.HandleArmyRoastGetAnswerActivityTimes(rsp);
                CustomHandleArmyRoastGetAnswerActivityTimes(rsp);
                if (callBack != null)
                {
                    callBack(rsp);
                }
            };
            net.RequestArmyRoastGetAnswerActivityTimes4CallBack(action);
        }
        void CustomHandleArmyRoastGetAnswerActivityTimes(ArmyRoastGetAnswerActivityTimesProtoBufResponse resp)
        {
        }
        #endregion


        #region SocialRoast

        // 军团烤炉活动
        public void SetStatusDesc(Text text)
        {
            // With no roast info the label is emptied and its colour left as it was.
            ArmyRoastInfo roastData = dataCenter.GetRoastInfo();
            if (roastData == null)
            {
                text.text = string.Empty;
                return;
            }
            // Each known status sets a localized text and a fixed colour; other status values show
            // the unknown-state text in white.
            switch (roastData.status)
            {
                case ROAST_STATUS_NOT_START:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_activityNotStart");
                        text.color = new Color32(0x00, 0xFF, 0x00, 0xFF);
                    }
                    break;
                case ROAST_STATUS_IN_PROCESS:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_inActivity");
                        text.color = new Color32(0xFF, 0xFF, 0x01, 0xFF);
                    }
                    break;
                case ROAST_STATUS_FINISHED:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_activityHasFinished");
                        text.color = new Color32(0xff, 0x46, 0x05, 0xff);
                    }
                    break;
                default:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_unknownState");
                        text.color = new Color32(0xFF, 0xFF, 0xFF, 0xFF);
                    }
                    break;
            }
        }

        // 军团答题活动
        public void SetQuestionActivityStatusDesc(Text text)
        {
            // The label is hidden both when there is no answer info and while the quiz is running,
            // so only the other states show a status text.
            var answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null || (answerInfo.status == ANSWER_STATUS_RUNNING))
            {
                text.gameObject.SetActive(false);
                return;
            }
            else
            {
                text.gameObject.SetActive(true);
            }
            // The running state never reaches this switch because of the early return above.
            switch (answerInfo.status)
            {
                case ANSWER_STATUS_NOT_START:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_activityNotStart");
                        text.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TESHU_LEI);
                    }
                    break;
                case ANSWER_STATUS_FULL:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_hasAnsweredAll");
                        text.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_BIAO_ZHONG_DIAN);
                    }
                    break;
                case ANSWER_STATUS_TIMEOUT:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_activityHasFinished");
                        text.color = ColorSet.GetColor(CaltariaTextColor.XIAO_HAO_SHU_LIANG_BU_MAN_ZU);
                    }
                    break;
                default:
                    {
                        text.text = Localization.GetTextByKey("armyRoast_unknownState");
                        text.color = ColorSet.GetColor(CaltariaTextColor.WEN_BEN_TONG_YONG);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 刷新军团烤炉活动面板信息
        /// </summary>
        public void RefreshRoastInfo(net.telderix.gecaoshoulie.mgameproto.common.DataNotifyArmyRoastGetPeopleChangeMsgChanged notify)
        {
            // Handles the server's pushed change notice the same way
            // HandleArmyRoastGetPeopleChangeMsg handles a requested one.
            dataCenter.UpdateRoastInfoMemberCount(notify.armyRoastInfo.memberCount);
            dataCenter.UpdateRoastInfoMultipleCount(notify.armyRoastInfo.multipleCount);
            ArmyRoastExpPanel expPanel = CaltariaWinManager.GetWindow<GroupMainWindow>().expPanel;
            expPanel.RefreshBaseInfo(null);
        }

        /// <summary>
        /// Fetches roast info for the player's current group and stores it through
        /// ArmyRoastGetRoastInfoOnly, without opening a window.
        /// </summary>
        public void ArmyRoastGetRoastInfoEx()
        {
            int armyGroupId = UserInfoManager.Instance.GetArmyGroupId();
            ArmyRoastGetRoastInfo4CallBack(armyGroupId, ArmyRoastGetRoastInfoOnly);
        }

        /// <summary>
        /// Same data updates as HandleArmyRoastGetRoastInfo but without ShowRoastWindow; it is used
        /// as the callback of the 4CallBack request.
        /// </summary>
        public void ArmyRoastGetRoastInfoOnly(ArmyRoastGetRoastInfoProtoBufResponse resp)
        {
            dataCenter.UpdateMemberInfo(resp.memberInfo);
            dataCenter.UpdateRoastInfo(resp.roastInfo);
            // Requires roast info in the reply; its end time can start or restart the roast check.
            UpdateRoastOverTime(resp.roastInfo.timeoutMills);
        }

        /// <summary>
        /// Stops both timers and leaves the roast only if this client holds member info.
        /// </summary>
        public void GoAwayByChangeScene()
        {
            StopRoastCheck();
            // Resetting the stored end time to 0 makes the next roast info reply differ, so
            // UpdateRoastOverTime starts the checks again.
            roastOverMilliSecond = 0;
            // Without member info there is nothing to leave, so no request is sent.
            if (!HasMemberInfo())
            {
                return;
            }
            ArmyRoastGoAway(ArmyGroupManager.Instance.GroupDataCache.groupdId);
        }

        public bool HasMemberInfo()
        {
            ArmyRoastMemberInfo memberInfo = dataCenter.GetMemberInfo();
            return memberInfo != null;
        }

        /// <summary>
        /// Clears member and roast info without stopping the timers, unlike GoAwayByChangeScene.
        /// </summary>
        public void ResetData()
        {
            dataCenter.UpdateMemberInfo(null);
            dataCenter.UpdateRoastInfo(null);
        }

        public bool HasRoastInfo()
        {
            ArmyRoastInfo roastInfo = dataCenter.GetRoastInfo();
            return roastInfo != null;
        }

        /// <summary>
        /// True only when roast info exists and its status is the in-process value.
        /// </summary>
        public bool IsRoastInProgress()
        {
            ArmyRoastInfo roastInfo = dataCenter.GetRoastInfo();
            return roastInfo != null && roastInfo.status == ROAST_STATUS_IN_PROCESS;
        }

        /// <summary>
        /// Both of the next two getters need roast info to be present.
        /// </summary>
        public long GetRoastTimeoutMills()
        {
            ArmyRoastInfo roastInfo = dataCenter.GetRoastInfo();
            return roastInfo.timeoutMills;
        }

        public int GetRoastMemberCount()
        {
            ArmyRoastInfo roastInfo = dataCenter.GetRoastInfo();
            return roastInfo.memberCount;
        }

        /// <summary>
        /// Compares the current multiple count, which is 0 without roast info, with the configured
        /// maximum.
        /// </summary>
        public bool IsRoastReachMaxMultiple()
        {
            return GetRoastMultipleCount() >= ArmyRoastUtil.GetRoastMaxMultiple();
        }

        /// <summary>
        /// Both getters return 0 without member info; HandleArmyRoastSettleUp uses them as the old
        /// values.
        /// </summary>
        public long GetRoastMemberInfoContribution() {
            ArmyRoastMemberInfo memberInfo = dataCenter.GetMemberInfo();
            return memberInfo != null ? memberInfo.contribution : 0;
        }
        public long GetRoastMemberInfoExp() {
            ArmyRoastMemberInfo memberInfo = dataCenter.GetMemberInfo();
            return memberInfo != null ? memberInfo.exp : 0;
        }

        /// <summary>
        /// Returns 0 when no roast info is stored, so callers need no null check.
        /// </summary>
        public int GetRoastMultipleCount()
        {
            ArmyRoastInfo roastInfo = dataCenter.GetRoastInfo();
            if (roastInfo == null)
            {
                return 0;
            }
            return roastInfo.multipleCount;
        }

        public int GetMemberInfoBuyCount()
        {
            ArmyRoastMemberInfo memberInfo = dataCenter.GetMemberInfo();
            if (memberInfo == null)
            {
                return 0;
            }
            return memberInfo.buyCount;
        }

        /// <summary>
        /// The buy count indexes the configured cost list, and any count past its end uses the last
        /// entry. Example: costs {10, 20, 50} give 20 for buy count 1 and 50 for buy count 5.
        /// </summary>
        public int GetRoastExpendNum()
        {
            int num = 0;
            List<int> roastExpendCurrencyCost = ArmyRoastUtil.GetRoastExpendCurrencyCost();
            if (GetMemberInfoBuyCount() < roastExpendCurrencyCost.Count)
            {
                num = roastExpendCurrencyCost[GetMemberInfoBuyCount()];
            }
            else
            {
                // Assumes the cost list has at least one entry.
                num = roastExpendCurrencyCost[roastExpendCurrencyCost.Count - 1];
            }
            return num;
        }

        /// <summary>
        /// Called with the end time from each roast info reply; same value, no restart.
        /// </summary>
        private void UpdateRoastOverTime(long overTime)
        {
            if (roastOverMilliSecond != overTime)
            {
                roastOverMilliSecond = overTime;
                // Stopping first cancels both timers and clears HasCheckedIn, so the new roast
                // window begins with a fresh check-in.
                StopRoastCheck();
                StartRoastCheck();
            }
        }

        /// <summary>
        /// Works out the settle interval and the roast start time from config, then schedules
        /// RoastCheck every second after a one-second delay.
        /// </summary>
        private void StartRoastCheck()
        {
            // Resets the counter so the first tick inside the window sends a check-in at once.
            checkInTimer = 0;
            // The configured interval is in seconds; for example 60 becomes 60000 ms.
            settleIntervalMilliSeconds = ArmyRoastUtil.GetRoastIntervalTime() * 1000;
            float startTimeHour;
            float continueTimeHour;
            float continueTimeMin;
            ArmyGroupUtil.GetRoastTime(out startTimeHour, out continueTimeHour, out continueTimeMin);
            // The hour difference is cast to long before the multiplication, so its fractional
            // part is dropped. For example 20.0 and 21.5 give (long)1.5 = 1, then 1000.
            long continueTimeMills = (long)(continueTimeHour - startTimeHour) * 1000;
            // The start time is counted back from the stored end time using the length worked out
            // above.
            roastStartMilliSecond = roastOverMilliSecond - continueTimeMills;
            // Any earlier schedule is cancelled first, so RoastCheck never runs twice per second.
            if (IsInvoking("RoastCheck"))
            {
                CancelInvoke("RoastCheck");
            }
            // Runs one second after this call and then every second.
            InvokeRepeating("RoastCheck", 1, 1);
        }

        /// <summary>
        /// Cancels both repeating timers and resets the flags, so both the check-in and settle
        /// steps start over on the next StartRoastCheck.
        /// </summary>
        private void StopRoastCheck()
        {
            if (IsInvoking("RoastCheck"))
            {
                CancelInvoke("RoastCheck");
            }
            if (IsInvoking("RoastSettleTimer"))
            {
                CancelInvoke("RoastSettleTimer");
            }
            // Clearing isSettleTicking lets the next check-in reply start the settle timer again.
            isSettleTicking = false;
            HasCheckedIn = false;
            checkInTimer = 0;
        }

        /// <summary>
        /// Before the start time it does nothing, inside the window it sends check-ins until one is
        /// answered, and at or after the end time it stops the timers and hides the panel.
        /// </summary>
        private void RoastCheck()
        {
            // Server time is used here and in the settle timer, so both compare in the same
            // millisecond units as the stored end time.
            long msg = TimeUtil.serverTime;
            // The window is half open: at exactly the end time the second branch runs.
            if (roastStartMilliSecond <= msg && msg < roastOverMilliSecond)
            {
                if (!HasCheckedIn)
                {
                    SendCheckIn();
                }
            }
            else if (roastOverMilliSecond <= msg)
            {
                // Stopping also cancels this repeating check, so the end of the roast is handled
                // only once.
                StopRoastCheck();
                // Hides the panel only if the group window is already open.
                if (CaltariaWinManager.Instance.IsWindowOpend(typeof(GroupMainWindow).Name))
                {
                    GroupMainWindow GMWD = CaltariaWinManager.GetWindow<GroupMainWindow>();
                    GMWD.HideExpPanel();
                }
            }
        }

        /// <summary>
        /// Started by the check-in reply; the flag makes later calls do nothing until
        /// StopRoastCheck clears it.
        /// </summary>
        private void StartSettleTimer()
        {
            if (!isSettleTicking)
            {
                isSettleTicking = true;
                // The interval is measured from this moment, so the first settle request comes no
                // earlier than one interval after check-in.
                lastSettleTime = TimeUtil.serverTime;
                if (IsInvoking("RoastSettleTimer"))
                {
                    CancelInvoke("RoastSettleTimer");
                }
                // First run after 9 seconds, then every 0.1 seconds; each run only tests whether a
                // full interval has passed.
                InvokeRepeating("RoastSettleTimer", 9, 0.1f);
            }
        }

        /// <summary>
        /// Sends a settle request once the elapsed server time reaches the interval. Example: with
        /// a 60000 ms interval and the last settle at 1000000, the request goes out on the first
        /// tick at or after 1060000.
        /// </summary>
        private void RoastSettleTimer()
        {
            long serverTime = TimeUtil.serverTime;
            if (serverTime - lastSettleTime >= settleIntervalMilliSeconds)
            {
                // The time is recorded before the request is sent, so the next interval counts
                // from here and not from the reply.
                lastSettleTime = serverTime;
                ArmyRoastSettleUp(ArmyGroupManager.Instance.GroupDataCache.groupdId);
            }
        }

        /// <summary>
        /// RoastCheck calls this once per second until HasCheckedIn is set, so requests go out
        /// about every two seconds.
        /// </summary>
        private void SendCheckIn()
        {
            // Example: ticks 0, 1, 2, 3 send at 0 and 2 only; the counter is reset to 0 by
            // StartRoastCheck and StopRoastCheck.
            if (checkInTimer % 2 == 0)
            {
                ArmyRoastCheckIn(ArmyGroupManager.Instance.GroupDataCache.groupdId);
            }
            checkInTimer++;
        }

        public bool HasAnswerInfo()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            return answerInfo != null;
        }

        /// <summary>
        /// Returns 0 when there is no answer info, a value none of the answer status constants use.
        /// </summary>
        public int GetAnswerInfoStatus()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.status;
        }

        /// <summary>
        /// True only when answer info exists and its status is the running value.
        /// </summary>
        public bool IsActivityAvailable()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null || answerInfo.status != ANSWER_STATUS_RUNNING)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// These getters return an empty list, 0 or an empty string when there is no answer info,
        /// so UI code can call them before any quiz data arrives.
        /// </summary>
        public List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> GetAnswerInfoRewardList()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                // A new list is made on each call without answer info; with it, the stored list
                // itself is returned.
                return new List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
            }
            return answerInfo.rewardList;
        }

        public int GetAnswerInfoRightAnswerCount()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.rightAnswerCount;
        }

        public int GetAnswerInfoQustionCurrentIndex()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.qustionCurrentIndex;
        }

        public int GetAnswerInfoQustionTotalCount()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.qustionTotalCount;
        }

        /// <summary>
        /// The question getters read crtQuestion directly, so they expect it to be set whenever
        /// answer info exists.
        /// </summary>
        public string GetCrtQuestionDesc()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return string.Empty;
            }
            return answerInfo.crtQuestion.desc;
        }

        public List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry> GetCrtQuestionSelectOptions()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return new List<net.telderix.gecaoshoulie.mgameproto.common.MapEntry>();
            }
            return answerInfo.crtQuestion.selectOptions;
        }

        public int GetAnswerInfoUsedHelpCount()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.usedHelpCount;
        }

        public List<int> GetAnswerInfoPickedGiftpackIds()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return new List<int>();
            }
            return answerInfo.pickedGiftpackIds;
        }

        /// <summary>
        /// Stops every coroutine on this manager, including any answer result started by
        /// HandleArmyRoastSubmitAnswer, so only one countdown runs.
        /// </summary>
        public void StartCountDown()
        {
            StopAllCoroutines();
            StartCoroutine(CountdownLeftTime());
        }

        private long GetCrtQuestionTimeoutMills()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.crtQuestion.timeoutMills;
        }

        /// <summary>
        /// Negative once the question's timeout has passed; 0 without answer info.
        /// </summary>
        public long GetCrtQuestionLeftTime()
        {
            return GetCrtQuestionTimeoutMills() - TimeUtil.serverTime;
        }

        /// <summary>
        /// Example: a timeout of 1065000 at server time 1000000 gives 65000 ms left, and the
        /// countdown shows it as 65 seconds.
        /// </summary>
        public long GetAnswerInfoLeftTime()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.timeoutMills - TimeUtil.serverTime;
        }

        public int GetCrtQuestionSeq()
        {
            ArmyInvolvementAnswerInfo answerInfo = dataCenter.GetAnswerInfo();
            if (answerInfo == null)
            {
                return 0;
            }
            return answerInfo.crtQuestion.seq;
        }

        /// <summary>
        /// Runs once per frame: each loop pass updates the two display strings, then yields, which
        /// Unity treats as waiting one frame.
        /// </summary>
        private IEnumerator<int> CountdownLeftTime()
        {
            // The division is integer division on milliseconds before conversion to float, so
            // 12500 ms becomes 12 seconds.
            float questionLeftTime = GetCrtQuestionLeftTime() / 1000;
            float activityLeftTime = GetAnswerInfoLeftTime() / 1000;
            // Ends as soon as either the question or the whole activity has no whole seconds left.
            while (questionLeftTime > 0 && activityLeftTime > 0)
            {
                // The values are formatted before being read again, so the last strings shown are
                // from the previous frame.
                LeftAnswerTime = TUtils.FormatSSText((int)questionLeftTime);
                ActivityLeftTime = Localization.GetTextFormatEx("armyRoast_activityCountDownTemplate",
                    TUtils.FormatMMSSText((int)activityLeftTime));
                questionLeftTime = GetCrtQuestionLeftTime() / 1000;
                activityLeftTime = GetAnswerInfoLeftTime() / 1000;
                // The yielded value itself is not used; only the pause until the next frame
                // matters.
                yield return 1;
            }
            // Submits only if the quiz is still running, so a quiz that has ended or been fully
            // answered gets no automatic submission.
            if (GetAnswerInfoStatus() == ANSWER_STATUS_RUNNING)
            {
                // Sends the current question's sequence with the selected index turned into an
                // option by the util; if nothing was chosen, the index is still -1.
                ArmyRoastSubmitAnswer(GetCrtQuestionSeq(), ArmyRoastUtil.GetCharByIndex(SelectAnswerIndex));
            }
            // Clears the choice and shows a zero countdown, so the next question starts with no
            // selection.
            SelectAnswerIndex = -1;
            LeftAnswerTime = TUtils.FormatSSText(0);
        }
    }
}
