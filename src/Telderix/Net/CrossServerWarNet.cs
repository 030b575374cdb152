/*
 * Wraps each cross-server war server call: every public method builds a fresh protobuf request
 * from its arguments and queues it with ProtoBufRPCUtil.addReqTask, always passing true as the
 * third argument. The methods without the 4CallBack suffix register a private handler that casts
 * the reply to its expected response type and forwards it to the matching Handle method on the
 * CrossServerWarManager singleton. The 4CallBack variants send the same requests but give the
 * untyped reply straight to a delegate supplied by the caller, so the manager is not involved. No
 * state is kept between calls, so requests can be sent in any order.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.common;
using net.telderix.common.util;


namespace Telderix.Net
{
	/// <summary>
	/// Has no fields, so one instance can be shared freely; every result reaches the game through
	/// the manager singleton or a caller's delegate, never through a return value.
	/// </summary>
	public class CrossServerWarNet
	{
		public CrossServerWarNet()
		{
		}
		/// <summary>
		/// 跨服战请求活动信息
		/// </summary>
		public void RequestCrossServerWarGetActivityInfo()
		{
			// The activity info request carries no fields and is sent exactly as constructed.
			CrossServerWarGetActivityInfoProtoBufRequest req = new CrossServerWarGetActivityInfoProtoBufRequest();
			// The handler is passed as a delegate here, so the response type it expects must match
			// the request type sent.
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarGetActivityInfoProtoBufResponse,true);  
		}
		private void HandleCrossServerWarGetActivityInfoProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			// The `as` cast gives null when the reply is of another type, and that null is passed
			// on to the manager unchecked.
			CrossServerWarGetActivityInfoProtoBufResponse response = obj as CrossServerWarGetActivityInfoProtoBufResponse;
			// The singleton instance is looked up when the reply is handled, not when the request
			// was sent.
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarGetActivityInfo(response);
		}

		/// <summary>
		/// 跨服战发起占领战斗
		/// </summary>
		public void RequestCrossServerWarStartCaptureFight(int resourceId,int teamNo)
		{
			// resourceId and teamNo are copied as given; no range or existence check is made on
			// the client side.
			CrossServerWarStartCaptureFightProtoBufRequest req = new CrossServerWarStartCaptureFightProtoBufRequest(){
				resourceId = resourceId,
				teamNo = teamNo,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarStartCaptureFightProtoBufResponse,true);  
		}
		private void HandleCrossServerWarStartCaptureFightProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarStartCaptureFightProtoBufResponse response = obj as CrossServerWarStartCaptureFightProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarStartCaptureFight(response);
		}

		/// <summary>
		/// 跨服战发送占领战斗战报
		/// </summary>
		public void RequestCrossServerWarReportCaptureFight(Telderix.UI.CrossServerWarCaptureReport report)
		{
			// Flattens the UI-side report into the wire format: resourceId and teamNo stay at the
			// top level, while pkFightNo is sent as pkTicketNo inside a nested CommFightReport
			// together with the map, fight type, result and DPS data. A null report throws
			// NullReferenceException before anything is queued.
			CrossServerWarReportCaptureFightProtoBufRequest req = new CrossServerWarReportCaptureFightProtoBufRequest(){
				resourceId = report.resourceId,
				teamNo = report.teamNo,
				commFightReport = new CommFightReport() {
					pkTicketNo = report.pkFightNo,
					mapId = report.mapId,
					fightType = report.fightType,
					pkResult = report.pkResult,
					dpsInfo = report.dpsInfo,
				},
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarReportCaptureFightProtoBufResponse,true);  
		}
		private void HandleCrossServerWarReportCaptureFightProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarReportCaptureFightProtoBufResponse response = obj as CrossServerWarReportCaptureFightProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarReportCaptureFight(response);
		}

		public void RequestCrossServerWarGetAreaInfo(System.Collections.Generic.List<int> areaType)
		{
			// Starts with an empty areaType collection, which is then filled from the caller's
			// list.
			CrossServerWarGetAreaInfoProtoBufRequest req = new CrossServerWarGetAreaInfoProtoBufRequest();
			// Appends every element of the caller's list, so an empty list sends a request with no
			// area types; for example, passing [1, 3] sends areaType 1 and 3 in that order.
			req.areaType.AddRange(areaType);
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarGetAreaInfoProtoBufResponse,true);  
		}
		private void HandleCrossServerWarGetAreaInfoProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarGetAreaInfoProtoBufResponse response = obj as CrossServerWarGetAreaInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarGetAreaInfo(response);
		}


		public void RequestCrossServerWarPickUpReward(int rewardType)
		{
			// rewardType is the only field; its meaning is decided by the server.
			CrossServerWarPickUpRewardProtoBufRequest req = new CrossServerWarPickUpRewardProtoBufRequest(){
				rewardType = rewardType,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarPickUpRewardProtoBufResponse,true);  
		}
		private void HandleCrossServerWarPickUpRewardProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarPickUpRewardProtoBufResponse response = obj as CrossServerWarPickUpRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarPickUpReward(response);
		}

		public void RequestCrossServerWarEditTeam(int teamNo,System.Collections.Generic.List<int> mechaId)
		{
			// A team edit sends the team number together with the full mecha list for that team.
			CrossServerWarEditTeamProtoBufRequest req = new CrossServerWarEditTeamProtoBufRequest();
			req.teamNo = teamNo;
			// The mecha ids are appended in the caller's order, so the order of the list is kept
			// in the request.
			req.mechaId.AddRange(mechaId);
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarEditTeamProtoBufResponse,true);  
		}
		private void HandleCrossServerWarEditTeamProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarEditTeamProtoBufResponse response = obj as CrossServerWarEditTeamProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarEditTeam(response);
		}

		public void RequestCrossServerWarGetRankInfo()
		{
			// Like the activity and open-state queries, the rank query sends an empty request.
			CrossServerWarGetRankInfoProtoBufRequest req = new CrossServerWarGetRankInfoProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarGetRankInfoProtoBufResponse,true);  
		}
		private void HandleCrossServerWarGetRankInfoProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarGetRankInfoProtoBufResponse response = obj as CrossServerWarGetRankInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarGetRankInfo(response);
		}


		public void RequestCrossServerWarGiveUpCapture(int teamNo)
		{
			// Giving up a capture is identified only by teamNo, with no resourceId.
			CrossServerWarGiveUpCaptureProtoBufRequest req = new CrossServerWarGiveUpCaptureProtoBufRequest(){
				teamNo = teamNo,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarGiveUpCaptureProtoBufResponse,true);  
		}
		private void HandleCrossServerWarGiveUpCaptureProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarGiveUpCaptureProtoBufResponse response = obj as CrossServerWarGiveUpCaptureProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarGiveUpCapture(response);
		}

		public void RequestCrossServerWarPreCaptureCheck(int resourceId,int teamNo)
		{
			// Carries the same resourceId and teamNo as the start-capture request, so a caller can
			// check first and then start with the same pair.
			CrossServerWarPreCaptureCheckProtoBufRequest req = new CrossServerWarPreCaptureCheckProtoBufRequest(){
				resourceId = resourceId,
				teamNo = teamNo,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarPreCaptureCheckProtoBufResponse,true);  
		}
		private void HandleCrossServerWarPreCaptureCheckProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarPreCaptureCheckProtoBufResponse response = obj as CrossServerWarPreCaptureCheckProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarPreCaptureCheck(response);
		}

		public void RequestCrossServerWarIsOpen()
		{
			// The open-state query has no parameters; its answer goes to
			// HandleCrossServerWarIsOpen on the manager.
			CrossServerWarIsOpenProtoBufRequest req = new CrossServerWarIsOpenProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarIsOpenProtoBufResponse,true);  
		}
		private void HandleCrossServerWarIsOpenProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarIsOpenProtoBufResponse response = obj as CrossServerWarIsOpenProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarIsOpen(response);
		}


		public void RequestCrossServerWarStartBossFight(System.Collections.Generic.List<int> mechaId)
		{
			// Unlike a team edit, the boss fight request lists mecha ids directly, with no team
			// number.
			CrossServerWarStartBossFightProtoBufRequest req = new CrossServerWarStartBossFightProtoBufRequest();
			req.mechaId.AddRange(mechaId);
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarStartBossFightProtoBufResponse,true);  
		}
		private void HandleCrossServerWarStartBossFightProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarStartBossFightProtoBufResponse response = obj as CrossServerWarStartBossFightProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarStartBossFight(response);
		}

		public void RequestCrossServerWarReportBossFight(Telderix.UI.CrossServerWarBossReport report)
		{
			// The report's damagePercent is sent in the hpDamage field; the nested fight report is
			// filled the same way as for a capture report.
			CrossServerWarReportBossFightProtoBufRequest req = new CrossServerWarReportBossFightProtoBufRequest(){
				hpDamage = report.damagePercent,
				commFightReport = new CommFightReport() {
					pkTicketNo = report.pkFightNo,
					mapId = report.mapId,
					fightType = report.fightType,
					pkResult = report.pkResult,
					dpsInfo = report.dpsInfo,
				},
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarReportBossFightProtoBufResponse,true);  
		}
		private void HandleCrossServerWarReportBossFightProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarReportBossFightProtoBufResponse response = obj as CrossServerWarReportBossFightProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarReportBossFight(response);
		}


		public void RequestCrossServerWarGetBossProfit()
		{
			CrossServerWarGetBossProfitProtoBufRequest req = new CrossServerWarGetBossProfitProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, HandleCrossServerWarGetBossProfitProtoBufResponse,true);  
		}
		private void HandleCrossServerWarGetBossProfitProtoBufResponse(ProtoBuf.IExtensible obj)
		{
			CrossServerWarGetBossProfitProtoBufResponse response = obj as CrossServerWarGetBossProfitProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.CrossServerWarManager>.Instance.HandleCrossServerWarGetBossProfit(response);
		}

		/// <summary>
		/// The 4CallBack methods below give the caller the raw IExtensible reply, so the caller
		/// must cast it to the matching response type itself.
		/// </summary>
		public void RequestCrossServerWarGetActivityInfo4CallBack (System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarGetActivityInfoProtoBufRequest req = new CrossServerWarGetActivityInfoProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarStartCaptureFight4CallBack (int resourceId,int teamNo,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarStartCaptureFightProtoBufRequest req = new CrossServerWarStartCaptureFightProtoBufRequest(){
				resourceId = resourceId,
				teamNo = teamNo,
			};
			// The reply bypasses HandleCrossServerWarStartCaptureFightProtoBufResponse and goes
			// only to callBack.
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		/// <summary>
		/// Unlike RequestCrossServerWarReportCaptureFight, the caller supplies an already-built
		/// CommFightReport, which is assigned as given with no field mapping.
		/// </summary>
		public void RequestCrossServerWarReportCaptureFight4CallBack (int resourceId,CommFightReport commFightReport,int teamNo,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarReportCaptureFightProtoBufRequest req = new CrossServerWarReportCaptureFightProtoBufRequest(){
				resourceId = resourceId,
				commFightReport = commFightReport,
				teamNo = teamNo,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarGetAreaInfo4CallBack (System.Collections.Generic.List<int> areaType,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarGetAreaInfoProtoBufRequest req = new CrossServerWarGetAreaInfoProtoBufRequest();
			// Appends the elements of areaType in order, exactly as the manager-routed variant
			// does.
			req.areaType.AddRange(areaType);
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarPickUpReward4CallBack (int rewardType,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarPickUpRewardProtoBufRequest req = new CrossServerWarPickUpRewardProtoBufRequest(){
				rewardType = rewardType,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarEditTeam4CallBack (int teamNo,System.Collections.Generic.List<int> mechaId,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarEditTeamProtoBufRequest req = new CrossServerWarEditTeamProtoBufRequest();
			req.teamNo = teamNo;
			// teamNo is set before the mecha ids are appended, the same as in
			// RequestCrossServerWarEditTeam.
			req.mechaId.AddRange(mechaId);
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarGetRankInfo4CallBack (System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarGetRankInfoProtoBufRequest req = new CrossServerWarGetRankInfoProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarGiveUpCapture4CallBack (int teamNo,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarGiveUpCaptureProtoBufRequest req = new CrossServerWarGiveUpCaptureProtoBufRequest(){
				teamNo = teamNo,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarPreCaptureCheck4CallBack (int resourceId,int teamNo,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarPreCaptureCheckProtoBufRequest req = new CrossServerWarPreCaptureCheckProtoBufRequest(){
				resourceId = resourceId,
				teamNo = teamNo,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarIsOpen4CallBack (System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarIsOpenProtoBufRequest req = new CrossServerWarIsOpenProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarStartBossFight4CallBack (System.Collections.Generic.List<int> mechaId,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarStartBossFightProtoBufRequest req = new CrossServerWarStartBossFightProtoBufRequest();
			req.mechaId.AddRange(mechaId);
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		/// <summary>
		/// This overload sets neither hpDamage nor commFightReport, so the request keeps whatever
		/// defaults its constructor gives.
		/// </summary>
		public void RequestCrossServerWarReportBossFight4CallBack (System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarReportBossFightProtoBufRequest req = new CrossServerWarReportBossFightProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		/// <summary>
		/// This overload fills both hpDamage and the caller's CommFightReport, matching the fields
		/// that RequestCrossServerWarReportBossFight fills from a CrossServerWarBossReport.
		/// </summary>
		public void RequestCrossServerWarReportBossFight4CallBack (int hpDamage,CommFightReport commFightReport,System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarReportBossFightProtoBufRequest req = new CrossServerWarReportBossFightProtoBufRequest(){
				hpDamage = hpDamage,
				commFightReport = commFightReport,
			};
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
		public void RequestCrossServerWarGetBossProfit4CallBack (System.Action<ProtoBuf.IExtensible> callBack)
		{
			CrossServerWarGetBossProfitProtoBufRequest req = new CrossServerWarGetBossProfitProtoBufRequest();
			net.telderix.common.util.ProtoBufRPCUtil.addReqTask(req, callBack, true);
		}
	}
}
