/*
 * Wraps three time-limited-discount requests, each available in two forms. The first form casts
 * the reply and routes it to the global TimeLimitDiscountManager singleton. The 4CallBack variants
 * instead pass the untyped reply to a delegate supplied by the caller. For a given call, both
 * forms build identical requests, so the only difference is who receives the response, and the
 * class itself holds no state.
 */
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.timelimitdiscount;
using net.telderix.common.util;
using ProtoBuf;
using System;
using Telderix.UI;

namespace Telderix.Net
{
	public class TimeLimitDiscountNet
	{
		public TimeLimitDiscountNet()
		{
		}

		/// <summary>
		/// 限时优惠开启限时优惠
		/// </summary>
		public void RequestTimeLimitDiscountOpenTimeLimitDiscount()
		{
			// No fields are set, so the request body holds only defaults.
			TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest req = new TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse);
		}

		private void HandleTimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse (IExtensible obj)
		{
			// If the reply is not this response type, the as-cast gives null, and that null is
			// still passed to the manager.
			TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse response = obj as TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TimeLimitDiscountManager>.Instance.HandleTimeLimitDiscountOpenTimeLimitDiscount( response );
		}

		/// <summary>
		/// 限时优惠:领取奖励
		/// </summary>
		public void RequestTimeLimitDiscountpickUpReward(int type , int pickUpFightValue)
		{
			TimeLimitDiscountpickUpRewardProtoBufRequest req = new TimeLimitDiscountpickUpRewardProtoBufRequest ();
			// type and pickUpFightValue are forwarded unchanged, with no range checks here.
			req.type = type;
			req.pickUpFightValue = pickUpFightValue;
			ProtoBufRPCUtil.addReqTask (req, HandleTimeLimitDiscountpickUpRewardProtoBufResponse);
		}

		private void HandleTimeLimitDiscountpickUpRewardProtoBufResponse (IExtensible obj)
		{
			TimeLimitDiscountpickUpRewardProtoBufResponse response = obj as TimeLimitDiscountpickUpRewardProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TimeLimitDiscountManager>.Instance.HandleTimeLimitDiscountpickUpReward( response );
		}

		/// <summary>
		/// 限时优惠:查询限时优惠面板信息
		/// </summary>
		public void RequestTimeLimitDiscountGetTimeLimitDiscountInfo()
		{
			TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest req = new TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse);
		}

		private void HandleTimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse (IExtensible obj)
		{
			TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse response = obj as TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TimeLimitDiscountManager>.Instance.HandleTimeLimitDiscountGetTimeLimitDiscountInfo( response );
		}
		#region 回调用

		/// <summary>
		/// For these variants the manager's handler is not invoked, so the reply reaches only the
		/// supplied callback.
		/// </summary>
		public void RequestTimeLimitDiscountOpenTimeLimitDiscount4CallBack(Action<IExtensible> callBack)
		{
			TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest req = new TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest ();
			// callBack receives the raw IExtensible and must cast it to
			// TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse itself.
			ProtoBufRPCUtil.addReqTask (req, callBack);
		}

		public void RequestTimeLimitDiscountpickUpReward4CallBack(int type , int pickUpFightValue, Action<IExtensible> callBack)
		{
			TimeLimitDiscountpickUpRewardProtoBufRequest req = new TimeLimitDiscountpickUpRewardProtoBufRequest ();
			req.type = type;
			req.pickUpFightValue = pickUpFightValue;
			ProtoBufRPCUtil.addReqTask (req, callBack);
		}

		public void RequestTimeLimitDiscountGetTimeLimitDiscountInfo4CallBack(Action<IExtensible> callBack)
		{
			TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest req = new TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, callBack);
		}
		#endregion
	}
}
