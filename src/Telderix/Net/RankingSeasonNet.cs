/*
 * Builds and sends the ranking-season requests: season info, ranked, world and daily lists, match
 * start and cancel, fight-result reports, and dan, daily and season reward pickups. All of them
 * are protobuf messages passed to ProtoBufRPCUtil.addReqTask. Each request comes in two forms. The
 * handler form registers a private method that casts the IExtensible reply to the matching
 * response type and forwards it to the RankingSeasonManager instance. The 4CallBack form builds
 * the identical request but hands the caller's Action<IExtensible> to addReqTask instead, so this
 * class passes that reply to no manager and leaves it uncast. There are no fields, so calls share
 * no state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.UI;
using Telderix.GameData;
using Telderix.Gameplay;
using Telderix.Interface;
using Telderix.Platform;
using Telderix.Battle;
using GecaoUI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.rankingseason;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.purchase;
using net.telderix.gecaoshoulie.mgameproto.player;
using net.telderix.gecaoshoulie.mgameproto.hero;
using net.telderix.gecaoshoulie.mgameproto.energtube;
using net.telderix.gecaoshoulie.mgameproto.game;
using net.telderix.gecaoshoulie.mgameproto.sys;
using ProtoBuf;

namespace Telderix.Net
{   
    /// <summary>
    /// <para>
    /// Class: RankingSeasonNet
    /// </para>
    /// <para>
    /// Description:自动生成，网络RPC请求类
    /// </para>
    /// </summary>
	public class RankingSeasonNet
    {
        #region RankingSeasonGetRankingSeasonInfo Request
        /// <summary>
        /// This takes no arguments and builds the request with no fields set.
        /// </summary>
        public void RequestRankingSeasonGetRankingSeasonInfo()
        {
            RankingSeasonGetRankingSeasonInfoProtoBufRequest rankingseasongetrankingseasoninfoprotobufrequest = new RankingSeasonGetRankingSeasonInfoProtoBufRequest();
            // In this form the caller gets nothing back. The reply is picked up only by the
            // private handler registered here.
            ProtoBufRPCUtil.addReqTask(rankingseasongetrankingseasoninfoprotobufrequest, HandleRankingSeasonGetRankingSeasonInfoProtoBufResponse);
        }

        /// <summary>
        /// This handler is called with the reply passed back through addReqTask. It keeps no state
        /// and only converts and forwards.
        /// </summary>
        private void HandleRankingSeasonGetRankingSeasonInfoProtoBufResponse(IExtensible obj)
        {
            // `as` yields null for a reply of any other type, and that null goes on to
            // RankingSeasonManager unchecked.
            RankingSeasonGetRankingSeasonInfoProtoBufResponse rankingseasongetrankingseasoninfoprotobufresponse = obj as RankingSeasonGetRankingSeasonInfoProtoBufResponse;
            // The singleton Instance is resolved when the reply arrives rather than when the
            // request was made.
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonGetRankingSeasonInfo(rankingseasongetrankingseasoninfoprotobufresponse);
        }
        #endregion

        #region RankingSeasonGetRankingList Request
        /// <summary>
        /// downRank and upRank are copied onto the request exactly as given. This method neither
        /// orders nor checks them, so both (1, 50) and (50, 1) pass through unchanged.
        /// </summary>
        public void RequestRankingSeasonGetRankingList(int downRank, int upRank)
        {
            RankingSeasonGetRankingListProtoBufRequest rankingseasongetranklistprotobufrequest = new RankingSeasonGetRankingListProtoBufRequest()
            {
                downRank = downRank,
                upRank = upRank
            };
            ProtoBufRPCUtil.addReqTask(rankingseasongetranklistprotobufrequest, HandleRankingSeasonGetRankingListProtoBufResponse);
        }

        /// <summary>
        /// Only the response is forwarded. The bounds that were sent are not remembered here, so
        /// RankingSeasonManager sees only what the reply itself carries.
        /// </summary>
        private void HandleRankingSeasonGetRankingListProtoBufResponse(IExtensible obj)
        {
            RankingSeasonGetRankingListProtoBufResponse rankingseasongetranklistprotobufresponse = obj as RankingSeasonGetRankingListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonGetRankingList(rankingseasongetranklistprotobufresponse);
        }
        #endregion

        #region RankingSeasonGetWorldRankingList Request
        /// <summary>
        /// Unlike GetRankingList, the world list takes no bounds, and the request carries no caller
        /// data.
        /// </summary>
        public void RequestRankingSeasonGetWorldRankingList()
        {
            RankingSeasonGetWorldRankingListProtoBufRequest rankingSeasonGetWorldRankingListProtoBufRequest = new RankingSeasonGetWorldRankingListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonGetWorldRankingListProtoBufRequest, HandleRankingSeasonGetWorldRankingListProtoBufResponse);
        }

        private void HandleRankingSeasonGetWorldRankingListProtoBufResponse(IExtensible obj)
        {
            RankingSeasonGetWorldRankingListProtoBufResponse rankingSeasonGetWorldRankingListProtoBufResponse = obj as RankingSeasonGetWorldRankingListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonGetWorldRankingList(rankingSeasonGetWorldRankingListProtoBufResponse);
        }
        #endregion

        #region RankingSeasonGetDailyRankingList Request
        /// <summary>
        /// Like the world list, the daily list request has no fields set.
        /// </summary>
        public void RequestRankingSeasonGetDailyRankingList()
        {
            RankingSeasonGetDailyRankingListProtoBufRequest rankingSeasonGetDailyRankingListProtoBufRequest = new RankingSeasonGetDailyRankingListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonGetDailyRankingListProtoBufRequest, HandleRankingSeasonGetDailyRankingListProtoBufResponse);
        }

        private void HandleRankingSeasonGetDailyRankingListProtoBufResponse(IExtensible obj)
        {
            RankingSeasonGetDailyRankingListProtoBufResponse rankingSeasonGetDailyRankingListProtoBufResponse = obj as RankingSeasonGetDailyRankingListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonGetDailyRankingList(rankingSeasonGetDailyRankingListProtoBufResponse);
        }
        #endregion

        #region RankingSeasonStartMatch Request
        /// <summary>
        /// mechaIds is added into the request's own mechaIds collection with AddRange rather than
        /// by assigning the caller's list. An empty list gives a request with no ids.
        /// </summary>
        public void RequestRankingSeasonStartMatch(List<int> mechaIds)
        {
            RankingSeasonStartMatchProtoBufRequest rankingSeasonStartMatchProtoBufRequest = new RankingSeasonStartMatchProtoBufRequest();
            rankingSeasonStartMatchProtoBufRequest.mechaIds.AddRange(mechaIds);
            ProtoBufRPCUtil.addReqTask(rankingSeasonStartMatchProtoBufRequest, HandleRankingSeasonStartMatchProtoBufResponse);
        }

        private void HandleRankingSeasonStartMatchProtoBufResponse(IExtensible obj)
        {
            RankingSeasonStartMatchProtoBufResponse rankingSeasonStartMatchProtoBufResponse = obj as RankingSeasonStartMatchProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonStartMatch(rankingSeasonStartMatchProtoBufResponse);
        }
        #endregion

        #region RankingSeasonCancelMatch Request
        /// <summary>
        /// Cancel carries no payload. This method does not check whether a match was started, so it
        /// can be called at any time, and the outcome comes back only in the reply.
        /// </summary>
        public void RequestRankingSeasonCancelMatch()
        {
            RankingSeasonCancelMatchProtoBufRequest rankingSeasonCancelMatchProtoBufRequest = new RankingSeasonCancelMatchProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonCancelMatchProtoBufRequest, HandleRankingSeasonCancelMatchProtoBufResponse);
        }

        private void HandleRankingSeasonCancelMatchProtoBufResponse(IExtensible obj)
        {
            RankingSeasonCancelMatchProtoBufResponse rankingSeasonCancelMatchProtoBufResponse = obj as RankingSeasonCancelMatchProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonCancelMatch(rankingSeasonCancelMatchProtoBufResponse);
        }
        #endregion

        #region RankingSeasonReportPkResult Request
        /// <summary>
        /// Both report objects are assigned to the request as given, with no null check in this
        /// method.
        /// </summary>
        public void RequestRankingSeasonReportPkResult(CommFightReport commFightReport, RankingSeasonFightResultReprot rankingSeasonFightResultReprot)
        {
            RankingSeasonReportPkResultProtoBufRequest rankingSeasonReportPkResultProtoBufRequest = new RankingSeasonReportPkResultProtoBufRequest()
            {
                commFightReport = commFightReport,
                rankingSeasonFightResultReprot = rankingSeasonFightResultReprot
            };
            ProtoBufRPCUtil.addReqTask(rankingSeasonReportPkResultProtoBufRequest, HandleRankingSeasonReportPkResultProtoBufResponse);
        }

        private void HandleRankingSeasonReportPkResultProtoBufResponse(IExtensible obj)
        {
            RankingSeasonReportPkResultProtoBufResponse rankingSeasonReportPkResultProtoBufResponse = obj as RankingSeasonReportPkResultProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonReportPkResult(rankingSeasonReportPkResultProtoBufResponse);
        }
        #endregion

        #region RankingSeasonPickUpDanReward Request
        /// <summary>
        /// rewardId is passed unchanged. No check against rewards already picked up is made here.
        /// </summary>
        public void RequestRankingSeasonPickUpDanReward(int rewardId)
        {
            RankingSeasonPickUpDanRewardProtoBufRequest rankingSeasonPickUpDanRewardProtoBufRequest = new RankingSeasonPickUpDanRewardProtoBufRequest()
            {
                rewardId = rewardId
            };
            ProtoBufRPCUtil.addReqTask(rankingSeasonPickUpDanRewardProtoBufRequest, HandleRankingSeasonPickUpDanRewardProtoBufResponse);
        }

        private void HandleRankingSeasonPickUpDanRewardProtoBufResponse(IExtensible obj)
        {
            RankingSeasonPickUpDanRewardProtoBufResponse rankingSeasonPickUpDanRewardProtoBufResponse = obj as RankingSeasonPickUpDanRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonPickUpDanReward(rankingSeasonPickUpDanRewardProtoBufResponse);
        }
        #endregion

        #region RankingSeasonPickUpDailyReward Request
        /// <summary>
        /// The daily pickup sends a number, rewardNum, where the dan pickup sends an id. It is
        /// passed unchanged, so 0 or a negative value goes into the request as is.
        /// </summary>
        public void RequestRankingSeasonPickUpDailyReward(int rewardNum)
        {
            RankingSeasonPickUpDailyRewardProtoBufRequest rankingSeasonPickUpDailyRewardProtoBufRequest = new RankingSeasonPickUpDailyRewardProtoBufRequest()
            {
                rewardNum = rewardNum
            };
            ProtoBufRPCUtil.addReqTask(rankingSeasonPickUpDailyRewardProtoBufRequest, HandleRankingSeasonPickUpDailyRewardProtoBufResponse);
        }

        private void HandleRankingSeasonPickUpDailyRewardProtoBufResponse(IExtensible obj)
        {
            RankingSeasonPickUpDailyRewardProtoBufResponse rankingSeasonPickUpDailyRewardProtoBufResponse = obj as RankingSeasonPickUpDailyRewardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonPickUpDailyReward(rankingSeasonPickUpDailyRewardProtoBufResponse);
        }
        #endregion

        #region RankingSeasonPickUpSeasonReward Request
        /// <summary>
        /// The season reward pickup takes no arguments, and its request has no fields set.
        /// </summary>
        public void RequestRankingSeasonPickUpSeasonReward()
        {
            RankingSeasonPickUpSeasonRewardProtoBufRequest rankingSeasonPickUpSeasonRewardProtoBufRequest = new RankingSeasonPickUpSeasonRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonPickUpSeasonRewardProtoBufRequest, HandleRankingSeasonPickUpSeasonRewardProtoBufResponse);
        }

        private void HandleRankingSeasonPickUpSeasonRewardProtoBufResponse(IExtensible obj)
        {
            RankingSeasonPickUpSeasonRewardProtoBufResponse rankingSeasonPickUpSeasonRewardProtoBufResponse = obj as RankingSeasonPickUpSeasonRewardProtoBufResponse;
            // This is the last handler of the handler form. The callback methods below register no
            // such handler.
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.HandleRankingSeasonPickUpSeasonReward(rankingSeasonPickUpSeasonRewardProtoBufResponse);
        }
        #endregion

        #region RankingSeasonGetRankingSeasonInfo Request4CallBack
        /// <summary>
        /// This builds the same request as RequestRankingSeasonGetRankingSeasonInfo, but callBack
        /// receives the raw IExtensible. The caller must cast it to
        /// RankingSeasonGetRankingSeasonInfoProtoBufResponse itself, and this class does not call
        /// RankingSeasonManager.HandleRankingSeasonGetRankingSeasonInfo for it.
        /// </summary>
        public void RequestRankingSeasonGetRankingSeasonInfo4CallBack(Action<IExtensible> callBack)
        {
            RankingSeasonGetRankingSeasonInfoProtoBufRequest rankingseasongetrankingseasoninfoprotobufrequest = new RankingSeasonGetRankingSeasonInfoProtoBufRequest();
            // callBack goes straight to addReqTask, and this method adds no null check of its own.
            ProtoBufRPCUtil.addReqTask(rankingseasongetrankingseasoninfoprotobufrequest, callBack);
        }
        #endregion

        #region RankingSeasonGetRankingList Request4CallBack
        /// <summary>
        /// The bounds are set exactly as in the handler form. The two forms therefore build
        /// identical requests and differ only in who receives the reply.
        /// </summary>
        public void RequestRankingSeasonGetRankingList4CallBack(int downRank, int upRank, Action<IExtensible> callBack)
        {
            RankingSeasonGetRankingListProtoBufRequest rankingseasongetranklistprotobufrequest = new RankingSeasonGetRankingListProtoBufRequest()
            {
                downRank = downRank,
                upRank = upRank
            };
            ProtoBufRPCUtil.addReqTask(rankingseasongetranklistprotobufrequest, callBack);
        }
        #endregion

        #region RankingSeasonGetWorldRankingList Request4CallBack
        /// <summary>
        /// This is the world list request again, with the reply going to callBack instead of
        /// RankingSeasonManager.
        /// </summary>
        public void RequestRankingSeasonGetWorldRankingList4CallBack(Action<IExtensible> callBack)
        {
            RankingSeasonGetWorldRankingListProtoBufRequest rankingSeasonGetWorldRankingListProtoBufRequest = new RankingSeasonGetWorldRankingListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonGetWorldRankingListProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonGetDailyRankingList Request4CallBack
        /// <summary>
        /// This is the daily list request again, with the reply going to callBack instead of
        /// RankingSeasonManager.
        /// </summary>
        public void RequestRankingSeasonGetDailyRankingList4CallBack(Action<IExtensible> callBack)
        {
            RankingSeasonGetDailyRankingListProtoBufRequest rankingSeasonGetDailyRankingListProtoBufRequest = new RankingSeasonGetDailyRankingListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonGetDailyRankingListProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonStartMatch Request4CallBack
        /// <summary>
        /// mechaIds is added with AddRange as in the handler form, so an empty list again gives a
        /// request with no ids.
        /// </summary>
        public void RequestRankingSeasonStartMatch4CallBack(List<int> mechaIds, Action<IExtensible> callBack)
        {
            RankingSeasonStartMatchProtoBufRequest rankingSeasonStartMatchProtoBufRequest = new RankingSeasonStartMatchProtoBufRequest();
            rankingSeasonStartMatchProtoBufRequest.mechaIds.AddRange(mechaIds);
            ProtoBufRPCUtil.addReqTask(rankingSeasonStartMatchProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonCancelMatch Request4CallBack
        /// <summary>
        /// Cancel through this path also skips RankingSeasonManager.HandleRankingSeasonCancelMatch.
        /// Anything that method would do with the reply is left to callBack.
        /// </summary>
        public void RequestRankingSeasonCancelMatch4CallBack(Action<IExtensible> callBack)
        {
            RankingSeasonCancelMatchProtoBufRequest rankingSeasonCancelMatchProtoBufRequest = new RankingSeasonCancelMatchProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonCancelMatchProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonReportPkResult Request4CallBack
        /// <summary>
        /// This builds the same report request as the handler form. Because
        /// HandleRankingSeasonReportPkResult is bypassed on this path, anything
        /// RankingSeasonManager would do with the reply happens only if callBack does it.
        /// </summary>
        public void RequestRankingSeasonReportPkResult4CallBack(CommFightReport commFightReport, RankingSeasonFightResultReprot rankingSeasonFightResultReprot, Action<IExtensible> callBack)
        {
            RankingSeasonReportPkResultProtoBufRequest rankingSeasonReportPkResultProtoBufRequest = new RankingSeasonReportPkResultProtoBufRequest()
            {
                commFightReport = commFightReport,
                rankingSeasonFightResultReprot = rankingSeasonFightResultReprot
            };
            ProtoBufRPCUtil.addReqTask(rankingSeasonReportPkResultProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonPickUpDanReward Request4CallBack
        /// <summary>
        /// rewardId is set unchanged, as in the handler form, and the reply reaches callBack
        /// uncast.
        /// </summary>
        public void RequestRankingSeasonPickUpDanReward4CallBack(int rewardId, Action<IExtensible> callBack)
        {
            RankingSeasonPickUpDanRewardProtoBufRequest rankingSeasonPickUpDanRewardProtoBufRequest = new RankingSeasonPickUpDanRewardProtoBufRequest()
            {
                rewardId = rewardId
            };
            ProtoBufRPCUtil.addReqTask(rankingSeasonPickUpDanRewardProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonPickUpDailyReward Request4CallBack
        /// <summary>
        /// rewardNum is set unchanged, as in the handler form, and the reply reaches callBack
        /// uncast.
        /// </summary>
        public void RequestRankingSeasonPickUpDailyReward4CallBack(int rewardNum, Action<IExtensible> callBack)
        {
            RankingSeasonPickUpDailyRewardProtoBufRequest rankingSeasonPickUpDailyRewardProtoBufRequest = new RankingSeasonPickUpDailyRewardProtoBufRequest()
            {
                rewardNum = rewardNum
            };
            ProtoBufRPCUtil.addReqTask(rankingSeasonPickUpDailyRewardProtoBufRequest, callBack);
        }
        #endregion

        #region RankingSeasonPickUpSeasonReward Request4CallBack
        /// <summary>
        /// The season reward pickup is sent with no fields set, and only callBack sees the reply.
        /// </summary>
        public void RequestRankingSeasonPickUpSeasonReward4CallBack(Action<IExtensible> callBack)
        {
            RankingSeasonPickUpSeasonRewardProtoBufRequest rankingSeasonPickUpSeasonRewardProtoBufRequest = new RankingSeasonPickUpSeasonRewardProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(rankingSeasonPickUpSeasonRewardProtoBufRequest, callBack);
        }
        #endregion


    } // RankingSeasonNet
} // Telderix.Net
