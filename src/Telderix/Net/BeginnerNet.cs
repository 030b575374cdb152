/*
 * Sends the client's beginner-reward and seven-day-login requests as protobuf messages queued
 * through ProtoBufRPCUtil.addReqTask. Each request method builds a fresh message, copies its int
 * arguments into it and queues it with a private handler. When the reply arrives, that handler
 * casts it to the matching response type and passes it to the one BeginnerManager held by
 * GecaoMonoBehaviourSingleton4UnityGolbal. The methods ending in 4CallBack send the same messages
 * but give the raw reply to the caller's delegate instead, so BeginnerManager never sees those
 * replies. The class keeps no fields, so any number of instances behave alike.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.beginger;
using net.telderix.common.util;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.startup;
using UnityEngine;
using Telderix.UI;


namespace Telderix.Net
{
	/// <summary>
	/// Each method here works only on its arguments and a new message object, so calls made through
	/// separate instances don't interfere.
	/// </summary>
	public class BeginnerNet
	{
		public BeginnerNet ()
		{
		}

		/// <summary>
		/// Asks for the beginner reward info; the message has no fields to fill, and the reply
		/// comes back through HandleBegingerGetBeginnerRewardInfoProtoBufResponse.
		/// </summary>
		public void RequestBegingerGetBeginnerRewardInfo ()
		{
			BegingerGetBeginnerRewardInfoProtoBufRequest request 
				= new BegingerGetBeginnerRewardInfoProtoBufRequest ();

			// Every request here passes the same arguments to addReqTask, including the default timeout as the
			// fourth argument, so a change to one should be mirrored across the file to keep
			// behaviour uniform.
			ProtoBufRPCUtil.addReqTask (request
				, HandleBegingerGetBeginnerRewardInfoProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		/// <summary>
		/// The as cast yields null when obj is null or of another response type, and that null is
		/// passed on to BeginnerManager unchanged, so any null handling has to happen there.
		/// </summary>
		private void HandleBegingerGetBeginnerRewardInfoProtoBufResponse (IExtensible obj)
		{
			BegingerGetBeginnerRewardInfoProtoBufResponse response = obj as BegingerGetBeginnerRewardInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerGetBeginnerRewardInfo (response);
		}


		/// <summary>
		/// targetRewardId is copied into the message as given, with no range or existence check on
		/// this side.
		/// </summary>
		public void RequestBegingerFetchBeginnerReward (int targetRewardId)
		{
			BegingerFetchBeginnerRewardProtoBufRequest request 
				= new BegingerFetchBeginnerRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;

			ProtoBufRPCUtil.addReqTask (request
				, HandleBegingerFetchBeginnerRewardProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		/// <summary>
		/// Same cast-and-forward pattern as the reward-info handler, ending in
		/// BeginnerManager.HandleBegingerFetchBeginnerReward.
		/// </summary>
		private void HandleBegingerFetchBeginnerRewardProtoBufResponse (IExtensible obj)
		{
			BegingerFetchBeginnerRewardProtoBufResponse response = obj as BegingerFetchBeginnerRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerFetchBeginnerReward (response);
		}


		/// <summary>
		/// Uses a different message type from RequestBegingerFetchBeginnerReward even though both
		/// carry only a targetRewardId, so the message type alone is what separates the two calls.
		/// </summary>
		public void RequestBegingerFetchBeginnerPointsReward (int targetRewardId)
		{
			BegingerFetchBeginnerPointsRewardProtoBufRequest request 
				= new BegingerFetchBeginnerPointsRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;

			ProtoBufRPCUtil.addReqTask (request
				, HandleBegingerFetchBeginnerPointsRewardProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		private void HandleBegingerFetchBeginnerPointsRewardProtoBufResponse (IExtensible obj)
		{
			BegingerFetchBeginnerPointsRewardProtoBufResponse response = obj as BegingerFetchBeginnerPointsRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerFetchBeginnerPointsReward (response);
		}


		/// <summary>
		/// Both ids go out together in one message, e.g. reward 3 with item 12 sends targetRewardId
		/// 3 and targetItemId 12 in a single request.
		/// </summary>
		public void RequestBegingerBuyBeginnerUpGood (int targetRewardId, int targetItemId)
		{
			BegingerBuyBeginnerUpGoodProtoBufRequest request 
				= new BegingerBuyBeginnerUpGoodProtoBufRequest ();
			request.targetRewardId = targetRewardId;
			request.targetItemId = targetItemId;

			ProtoBufRPCUtil.addReqTask (request
				, HandleBegingerBuyBeginnerUpGoodProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		private void HandleBegingerBuyBeginnerUpGoodProtoBufResponse (IExtensible obj)
		{
			BegingerBuyBeginnerUpGoodProtoBufResponse response = obj as BegingerBuyBeginnerUpGoodProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerBuyBeginnerUpGood (response);
		}

		/// <summary>
		/// day is sent unchecked, so 0, negative or out-of-week values reach the server as they
		/// are; the reply goes to BeginnerManager.HandleBegingerPickUpSevenDayLoginReward.
		/// </summary>
		public void RequestBegingerPickUpSevenDayLoginReward (int day)
		{
			BegingerPickUpSevenDayLoginRewardProtoBufRequest request 
				= new BegingerPickUpSevenDayLoginRewardProtoBufRequest ();
			request.day = day;
			
			ProtoBufRPCUtil.addReqTask (request
			                            , HandleBegingerPickUpSevenDayLoginRewardProtoBufResponse
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}			

		private void HandleBegingerPickUpSevenDayLoginRewardProtoBufResponse (IExtensible obj)
		{
			BegingerPickUpSevenDayLoginRewardProtoBufResponse response = obj as BegingerPickUpSevenDayLoginRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerPickUpSevenDayLoginReward (response);
		}


		/// <summary>
		/// Sends a message type distinct from the PickUp request, though both carry only day; its
		/// reply goes to its own handler and BeginnerManager method.
		/// </summary>
		public void RequestBegingerFetchUpSevenDayLoginReward (int day)
		{
			BegingerFetchUpSevenDayLoginRewardProtoBufRequest request 
				= new BegingerFetchUpSevenDayLoginRewardProtoBufRequest ();
			request.day = day;
			
			ProtoBufRPCUtil.addReqTask (request
			                            , HandleBegingerFetchUpSevenDayLoginRewardProtoBufResponse
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}			
		
		private void HandleBegingerFetchUpSevenDayLoginRewardProtoBufResponse (IExtensible obj)
		{
			BegingerFetchUpSevenDayLoginRewardProtoBufResponse response = obj as BegingerFetchUpSevenDayLoginRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerFetchUpSevenDayLoginReward(response);	
		}

		public void RequestBegingerGetSevenDayLoginInfo ()
		{
			BegingerGetSevenDayLoginInfoProtoBufRequest request 
				= new BegingerGetSevenDayLoginInfoProtoBufRequest ();
			
			ProtoBufRPCUtil.addReqTask (request
			                            , HandleBegingerGetSevenDayLoginInfoProtoBufResponse
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		/// <summary>
		/// Forwards the seven-day login info reply; like every handler here it does no work of its
		/// own beyond the cast.
		/// </summary>
		private void HandleBegingerGetSevenDayLoginInfoProtoBufResponse (IExtensible obj)
		{
			BegingerGetSevenDayLoginInfoProtoBufResponse response = obj as BegingerGetSevenDayLoginInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<BeginnerManager>.Instance.HandleBegingerGetSevenDayLoginInfo (response);
		}
		#region 回调方法
		/// <summary>
		/// From here on the caller's delegate replaces the private handler: it receives the uncast
		/// IExtensible, must cast it to the matching response type itself, and BeginnerManager is
		/// not told about the reply.
		/// </summary>
		public void RequestBegingerGetBeginnerRewardInfo4CallBack (Action<IExtensible> callBack)
		{
			BegingerGetBeginnerRewardInfoProtoBufRequest request 
				= new BegingerGetBeginnerRewardInfoProtoBufRequest ();

			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}						

		public void RequestBegingerFetchBeginnerReward4CallBack (int targetRewardId, Action<IExtensible> callBack)
		{
			BegingerFetchBeginnerRewardProtoBufRequest request 
				= new BegingerFetchBeginnerRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;

			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}		

		public void RequestBegingerFetchBeginnerPointsReward4CallBack (int targetRewardId, Action<IExtensible> callBack)
		{
			BegingerFetchBeginnerPointsRewardProtoBufRequest request 
				= new BegingerFetchBeginnerPointsRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;

			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		/// <summary>
		/// Builds the same two-id message as RequestBegingerBuyBeginnerUpGood; only the reply's
		/// destination differs.
		/// </summary>
		public void RequestBegingerBuyBeginnerUpGood4CallBack (int targetRewardId, int targetItemId, Action<IExtensible> callBack)
		{
			BegingerBuyBeginnerUpGoodProtoBufRequest request 
				= new BegingerBuyBeginnerUpGoodProtoBufRequest ();
			request.targetRewardId = targetRewardId;
			request.targetItemId = targetItemId;

			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		public void RequestBegingerPickUpSevenDayLoginReward4CallBack (int day, Action<IExtensible> callBack)
		{
			BegingerPickUpSevenDayLoginRewardProtoBufRequest request 
				= new BegingerPickUpSevenDayLoginRewardProtoBufRequest ();
			request.day = day;
			
			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}			

		public void RequestBegingerFetchUpSevenDayLoginReward4CallBack (int day, Action<IExtensible> callBack)
		{
			BegingerFetchUpSevenDayLoginRewardProtoBufRequest request 
				= new BegingerFetchUpSevenDayLoginRewardProtoBufRequest ();
			request.day = day;
			
			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}		
		
		/// <summary>
		/// Seven-day info request whose reply goes only to callBack.
		/// </summary>
		public void RequestBegingerGetSevenDayLoginInfo4CallBack (Action<IExtensible> callBack)
		{
			BegingerGetSevenDayLoginInfoProtoBufRequest request 
				= new BegingerGetSevenDayLoginInfoProtoBufRequest ();
			
			ProtoBufRPCUtil.addReqTask (request
				, callBack
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		#endregion 回调方法
	}
}
