/*
 * Turns each PVE action into one server round trip. A public Request method copies its arguments
 * into a protobuf request and queues it with ProtoBufRPCUtil.addReqTask, naming a private handler.
 * That handler casts the reply with as and hands it to the global PVEManager singleton. The class
 * keeps no state of its own, so replies change the game only through PVEManager. The fight-result
 * report is the one call that also registers a timeout callback, which logs the request sequence
 * and then calls PVEManager's timeout method.
 */
using System.Collections.Generic;
using Telderix.Common;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.serverconfig;
using net.telderix.common.util;
using net.telderix.common.utils;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.resourcetips;
using ProtoBuf;
using UnityEngine;



namespace Telderix.Net
{
    public class PVENet
    {
        /// <summary>
        /// Needs no setup: unlike PackageNet it subscribes to no events, so there is nothing to
        /// release.
        /// </summary>
        public PVENet()
        {
        }

        /// <summary>
        /// AddRange copies the ids into the request, so changing the caller's list after this call
        /// does not change what is queued; a null list fails here before anything is queued.
        /// </summary>
        public void RequestPVEGetMapLevelList(List<int> chapterIds,int chapterType)
        {
            PVEGetMapLevelListProtoBufRequest req = new PVEGetMapLevelListProtoBufRequest();
            req.chapterIds.AddRange(chapterIds);
            req.chapterType = chapterType;

            ProtoBufRPCUtil.addReqTask(req,HandlePVEGetMapLevelListProtoBufResponse,true);
        }

        /// <summary>
        /// The as cast yields null when the reply is of another type, and that null is passed on
        /// unchecked, so PVEManager's handler is where a missing reply must be dealt with. Every
        /// handler below follows this same pattern.
        /// </summary>
        void HandlePVEGetMapLevelListProtoBufResponse(IExtensible obj)
        {
            PVEGetMapLevelListProtoBufResponse res = obj as PVEGetMapLevelListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEGetMapLevelList(res);

        }

		/// <summary>
		/// The selected energy cube is attached to the request as the given object, not rebuilt
		/// field by field.
		/// </summary>
		public void RequestPVEBeginPkForMaplevel(int level_id, List<int> mechaIds,net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo selectedEnergyCube)
        {
			PVEBeginPkForMaplevelProtoBufRequest req = new PVEBeginPkForMaplevelProtoBufRequest();
			req.level_id = level_id;
            req.mechaIds.AddRange(mechaIds);
			req.selectedEnergyCube = selectedEnergyCube;
            ProtoBufRPCUtil.addReqTask(req, HandlePVEBeginPkForMaplevelProtoBufResponse, true);
        }

		/// <summary>
		/// Builds exactly the same message as RequestPVEBeginPkForMaplevel, so the server cannot
		/// tell the two apart. Only the reply route differs: it ends in
		/// HandleBeginnerBeginPkForMaplevel instead of HandlePVEBeginPkForMaplevel.
		/// </summary>
		public void RequestBeginnerBeginPkForMaplevel(int level_id, List<int> mechaIds, net.telderix.gecaoshoulie.mgameproto.backpack.BackPackItemInfo selectedEnergyCube)
		{
			PVEBeginPkForMaplevelProtoBufRequest req = new PVEBeginPkForMaplevelProtoBufRequest();
			req.level_id = level_id;
			req.mechaIds.AddRange(mechaIds);
			req.selectedEnergyCube = selectedEnergyCube;
			ProtoBufRPCUtil.addReqTask(req, HandleBeginnerBeginPkForMaplevelProtoBufResponse, true);
		}


        void HandlePVEBeginPkForMaplevelProtoBufResponse(IExtensible obj)
        {
			PVEBeginPkForMaplevelProtoBufResponse res = obj as PVEBeginPkForMaplevelProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEBeginPkForMaplevel(res);

        }

		void HandleBeginnerBeginPkForMaplevelProtoBufResponse(IExtensible obj)
		{
			PVEBeginPkForMaplevelProtoBufResponse res = obj as PVEBeginPkForMaplevelProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandleBeginnerBeginPkForMaplevel(res);

		}

        /// <summary>
        /// Takes chapterType first and chapterIds second, the reverse of RequestPVEGetMapLevelList,
        /// so callers moving between the two must swap their arguments.
        /// </summary>
        public void RequestPVEGetPVEChapterList(int chapterType,List<int> chapterIds)
        {
            PVEGetPVEChapterListProtoBufRequest req = new PVEGetPVEChapterListProtoBufRequest();
            req.chapterType = chapterType;
            req.chapterIds.AddRange(chapterIds);
            ProtoBufRPCUtil.addReqTask(req, HandlePVEGetPVEChapterListProtoBufResponse, true);
        }

        void HandlePVEGetPVEChapterListProtoBufResponse(IExtensible obj)
        {
            PVEGetPVEChapterListProtoBufResponse res = obj as PVEGetPVEChapterListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEGetPVEChapterList(res);
        }

        /// <summary>
        /// Sends the star award sequence together with the chapter it belongs to; both values go
        /// out exactly as given.
        /// </summary>
        public void RequestPVEPickStarArard(int starAwardSeq, int chapterId)
        {
            PVEPickStarArardProtoBufRequest req = new PVEPickStarArardProtoBufRequest();
            req.starAwardSeq = starAwardSeq;
            req.chapterId = chapterId;

            ProtoBufRPCUtil.addReqTask(req, HandlePVEPickStarArardProtoBufResponse, true);
        }

        void HandlePVEPickStarArardProtoBufResponse(IExtensible obj)
        {
            PVEPickStarArardProtoBufResponse res = obj as PVEPickStarArardProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEPickStarArard(res);

        }




        /// <summary>
        /// Splits one PVEReport in two. Its baseReport goes out unchanged as pkReport, while
        /// pkFightNo, mapId, fightType and dpsInfo are copied into a new CommFightReport, with
        /// pkFightNo placed in pkTicketNo.
        /// </summary>
        public void RequestPVEreportResultPK(PVEReport report)
        {
            PVEreportResultPKProtoBufRequest req = new PVEreportResultPKProtoBufRequest();
            req.pkReport = report.baseReport;
            req.commFightReport = new net.telderix.gecaoshoulie.mgameproto.common.CommFightReport() {
                pkTicketNo = report.pkFightNo,
                mapId = report.mapId,
                fightType = report.fightType,
                dpsInfo = report.dpsInfo,
            };
            // Wrapping HandlePVEreportResultPKTimeout in the util's delegate type lets this
            // request alone react to a missing reply; none of the other requests in this class
            // pass such a handler.
            ProtoBufRPCUtil.ProtbufRPCTimeoutHandler handler = new ProtoBufRPCUtil.ProtbufRPCTimeoutHandler(HandlePVEreportResultPKTimeout);
            // Spells out false and the default timeout only because the timeout handler comes
            // after them; the wait is the same as the other requests'.
            ProtoBufRPCUtil.addReqTask(req, HandlePVEreportResultPKProtoBufResponse, true, false,
                                       ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, handler);

        }

        void HandlePVEreportResultPKProtoBufResponse(IExtensible obj)
        {
            PVEreportResultPKProtoBufResponse res = obj as PVEreportResultPKProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEreportResultPK(res);

        }

        /// <summary>
        /// Receives the queued task, whose reqSeq is logged so the lost report can be matched to
        /// its request. Checking isLogErrorEnabled first skips building the message when error
        /// logging is off. PVEManager is notified whether or not logging is on.
        /// </summary>
        void HandlePVEreportResultPKTimeout(ProtoBufRPCUtil.ProtoBufTask task)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("PVE战斗上报超时出错, 上报任务id:" + task.reqSeq);
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEreportResultPKTimeout();
        }

        /// <summary>
        /// Unlike RequestPVEBeginPkForMaplevel, the energy cube choice here is a list of int pairs,
        /// copied into the request's selectEnergyCube field. A null list fails at AddRange before
        /// anything is sent.
        /// </summary>
        public void RequestPVEMopUp(int mopUpCount, int level_id, List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> selectedEnergyCube)
        {
            PVEMopUpProtoBufRequest req = new PVEMopUpProtoBufRequest();
            req.mopUpCount = mopUpCount;
            req.level_id = level_id;
            req.selectEnergyCube.AddRange(selectedEnergyCube);
            ProtoBufRPCUtil.addReqTask(req, HandlePVEMopUpProtoBufResponse, true);
        }

        void HandlePVEMopUpProtoBufResponse(IExtensible obj)
        {
            PVEMopUpProtoBufResponse res = obj as PVEMopUpProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEMopUp(res);

        }

        /// <summary>
        /// Neither stateSeconds nor the mecha ids are checked here; they are copied into the
        /// request as given.
        /// </summary>
        public void RequestPVESetStation(int levelId, int stateSeconds, List<int> mechaIds)
        {
            PVESetStationProtoBufRequest req = new PVESetStationProtoBufRequest();
            req.levelId = levelId;
            req.stateSeconds = stateSeconds;
            req.mechaIds.AddRange(mechaIds);
            ProtoBufRPCUtil.addReqTask(req, HandlePVESetStationProtoBufResponse, true);
        }

        void HandlePVESetStationProtoBufResponse(IExtensible obj)
        {
            PVESetStationProtoBufResponse res = obj as PVESetStationProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVESetStation(res);
        }

        //获取扫荡关卡详情
        public void RequestPVEGetStationInfo(int levelId)
        {
            var msg = new PVEGetStationInfoProtoBufRequest()
            {
                levelId = levelId
            };
            ProtoBufRPCUtil.addReqTask(msg, HandlePVEGetStationInfoProtoBufResponse, true);
        }

        void HandlePVEGetStationInfoProtoBufResponse(IExtensible obj)
        {
            PVEGetStationInfoProtoBufResponse res = obj as PVEGetStationInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEGetStationInfo(res);
        }

        /// <summary>
        /// pickUpType is sent as given; this class attaches no meaning to its values.
        /// </summary>
        public void RequestPVEPickUpStationGift(int levelId, int pickUpType)
        {
            var msg = new PVEPickUpStationGiftProtoBufRequest()
            {
                levelId = levelId,
                pickUpType = pickUpType,
            };
            ProtoBufRPCUtil.addReqTask(msg, HandlePVEPickUpStationGiftProtoBufResponse, true);
        }

        void HandlePVEPickUpStationGiftProtoBufResponse(IExtensible obj)
        {
            PVEPickUpStationGiftProtoBufResponse res = obj as PVEPickUpStationGiftProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEPickUpStationGift(res);
        }

        /// <summary>
        /// Cancel, reset and continue each send only the level id, so the caller needs nothing else
        /// to issue them.
        /// </summary>
        public void RequestPVECancelStation(int levelId)
        {
            var msg = new PVECancelStationProtoBufRequest()
            {
                levelId = levelId,
            };
            ProtoBufRPCUtil.addReqTask(msg, HandlePVECancelStationProtoBufResponse, true);
        }

        void HandlePVECancelStationProtoBufResponse(IExtensible obj)
        {
            PVECancelStationProtoBufResponse res = obj as PVECancelStationProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVECancelStation(res);
        }

        public void RequestPVEResetPveTimes(int levelId)
        {
            var msg = new PVEResetPveTimesProtoBufRequest()
            {
                levelId = levelId,
            };
            ProtoBufRPCUtil.addReqTask(msg, HandlePVEResetPveTimesProtoBufResponse, true);
        }

        void HandlePVEResetPveTimesProtoBufResponse(IExtensible obj)
        {
            PVEResetPveTimesProtoBufResponse res = obj as PVEResetPveTimesProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEResetPveTimes(res);
        }

        /// <summary>
        /// Unlike RequestPVEMopUp, which takes a count and a list of entries, this sends a single
        /// needItem entry and no count.
        /// </summary>
        public void RequestPVEOneKeyMopUp(net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry needItem, int levelId)
        {
            var msg = new PVEOneKeyMopUpProtoBufRequest()
            {
                needItem = needItem,
                levelId = levelId,
            };
            ProtoBufRPCUtil.addReqTask(msg, HandlePVEOneKeyMopUpProtoBufResponse, true);
        }

        void HandlePVEOneKeyMopUpProtoBufResponse(IExtensible obj)
        {
            PVEOneKeyMopUpProtoBufResponse res = obj as PVEOneKeyMopUpProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEOneKeyMopUp(res);
        }

        public void RequestPVEContinueStation(int levelId)
        {
            var msg = new PVEContinueStationProtoBufRequest()
            {
                levelId = levelId,
            };
            ProtoBufRPCUtil.addReqTask(msg, HandlePVEContinueStationProtoBufResponse, true);
        }

        void HandlePVEContinueStationProtoBufResponse(IExtensible obj)
        {
            PVEContinueStationProtoBufResponse res = obj as PVEContinueStationProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.HandlePVEContinueStation(res);
        }
    }

}
