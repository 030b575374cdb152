/*
 * Sends the client's open-server (StartUp) reward requests as protobuf messages queued through
 * ProtoBufRPCUtil.addReqTask. Each request method fills a new message from its int arguments and
 * names a private handler, which casts the reply to its response type and hands it to the single
 * OpenServerActivityManager held by GecaoMonoBehaviourSingleton4UnityGolbal. The 4CallBack
 * variants send identical messages but deliver the uncast reply to the caller's delegate, leaving
 * the manager uninformed. No state is kept between calls.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.startup;
using UnityEngine;
using net.telderix.common.util;
using net.telderix.common;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.beginger;

namespace Telderix.Net
{
	public class OpenServerActivityNet
	{
		public OpenServerActivityNet ()
		{
		}

		/// <summary>
		/// The info request has no fields; the reply comes back through
		/// HandleStartUpGetStartUpRewardInfoProtoBufResponse.
		/// </summary>
		public void RequestStartUpGetStartUpRewardInfo ()
		{
			StartUpGetStartUpRewardInfoProtoBufRequest request 
				= new StartUpGetStartUpRewardInfoProtoBufRequest ();

			// The same addReqTask arguments as every other request in this file, including the default
			// timeout as the fourth argument.
			ProtoBufRPCUtil.addReqTask (request
				, HandleStartUpGetStartUpRewardInfoProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		/// <summary>
		/// A null or wrongly typed reply becomes null through the as cast and is still passed to
		/// OpenServerActivityManager.
		/// </summary>
		private void HandleStartUpGetStartUpRewardInfoProtoBufResponse (IExtensible obj)
		{
			StartUpGetStartUpRewardInfoProtoBufResponse response = obj as StartUpGetStartUpRewardInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.HandleStartUpGetStartUpRewardInfo (response);
		}


		/// <summary>
		/// targetRewardId goes into the message without any check here.
		/// </summary>
		public void RequestStartUpFetchStartUpReward (int targetRewardId)
		{
			StartUpFetchStartUpRewardProtoBufRequest request 
				= new StartUpFetchStartUpRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;
		

			ProtoBufRPCUtil.addReqTask (request
				, HandleStartUpFetchStartUpRewardProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		private void HandleStartUpFetchStartUpRewardProtoBufResponse (IExtensible obj)
		{
			StartUpFetchStartUpRewardProtoBufResponse response = obj as StartUpFetchStartUpRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.HandleStartUpFetchStartUpReward (response);
		}


		/// <summary>
		/// A separate message type from RequestStartUpFetchStartUpReward, though the payload is the
		/// same single id, so the type alone separates the two calls.
		/// </summary>
		public void RequestStartUpFetchStartUpPointsReward (int targetRewardId)
		{
			StartUpFetchStartUpPointsRewardProtoBufRequest request 
				= new StartUpFetchStartUpPointsRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;
		

			ProtoBufRPCUtil.addReqTask (request
				, HandleStartUpFetchStartUpPointsRewardProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		private void HandleStartUpFetchStartUpPointsRewardProtoBufResponse (IExtensible obj)
		{
			StartUpFetchStartUpPointsRewardProtoBufResponse response = obj as StartUpFetchStartUpPointsRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.HandleStartUpFetchStartUpPointsReward (response);
		}


		/// <summary>
		/// Sends reward and item ids together, e.g. reward 2 and item 5 in one message; its reply
		/// reaches HandleStartUpBuyStartUpGood.
		/// </summary>
		public void RequestStartUpBuyStartUpGood (int targetRewardId, int targetItemId)
		{
			StartUpBuyStartUpGoodProtoBufRequest request 
				= new StartUpBuyStartUpGoodProtoBufRequest ();
			request.targetRewardId = targetRewardId;
			request.targetItemId = targetItemId;

			ProtoBufRPCUtil.addReqTask (request
				, HandleStartUpBuyStartUpGoodProtoBufResponse
				, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}

		/// <summary>
		/// Ends in OpenServerActivityManager.HandleStartUpBuyStartUpGood, the last of this class's
		/// four manager entry points.
		/// </summary>
		private void HandleStartUpBuyStartUpGoodProtoBufResponse (IExtensible obj)
		{
			StartUpBuyStartUpGoodProtoBufResponse response = obj as StartUpBuyStartUpGoodProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<OpenServerActivityManager>.Instance.HandleStartUpBuyStartUpGood (response);
		}

		#region 回调方法
		/// <summary>
		/// callBack receives the raw IExtensible and must cast it to
		/// StartUpGetStartUpRewardInfoProtoBufResponse itself; OpenServerActivityManager does not
		/// see this reply.
		/// </summary>
		public void RequestStartUpGetStartUpRewardInfo4CallBack (Action<IExtensible> callBack)
		{
			StartUpGetStartUpRewardInfoProtoBufRequest request 
				= new StartUpGetStartUpRewardInfoProtoBufRequest ();
			
			ProtoBufRPCUtil.addReqTask (request
			                            , callBack
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}
		
		
		/// <summary>
		/// Same message as RequestStartUpFetchStartUpReward; only the receiver of the reply
		/// changes.
		/// </summary>
		public void RequestStartUpFetchStartUpReward4CallBack (int targetRewardId, Action<IExtensible> callBack)
		{
			StartUpFetchStartUpRewardProtoBufRequest request 
				= new StartUpFetchStartUpRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;
			
			
			ProtoBufRPCUtil.addReqTask (request
			                            , callBack
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}		
		
		
		public void RequestStartUpFetchStartUpPointsReward4CallBack (int targetRewardId, Action<IExtensible> callBack)
		{
			StartUpFetchStartUpPointsRewardProtoBufRequest request 
				= new StartUpFetchStartUpPointsRewardProtoBufRequest ();
			request.targetRewardId = targetRewardId;
			
			
			ProtoBufRPCUtil.addReqTask (request
			                            , callBack
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}		
		
		
		/// <summary>
		/// Two-id buy request whose reply goes only to callBack.
		/// </summary>
		public void RequestStartUpBuyStartUpGood4CallBack (int targetRewardId, int targetItemId, Action<IExtensible> callBack)
		{
			StartUpBuyStartUpGoodProtoBufRequest request 
				= new StartUpBuyStartUpGoodProtoBufRequest ();
			request.targetRewardId = targetRewardId;
			request.targetItemId = targetItemId;
			
			ProtoBufRPCUtil.addReqTask (request
			                            , callBack
			                            , true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		}
		#endregion  回调方法
	}
}
