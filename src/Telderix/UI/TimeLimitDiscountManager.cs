/*
 * Forwards limited-time discount requests to a TimeLimitDiscountNet created in Init, so Init must
 * run before any request method is called. There are three requests: open the discount, pick up a
 * reward, and get the info. Each comes in two forms. The plain form only sends the request. The
 * 4CallBack form wraps the caller's callback in an adapter. When a response arrives, the adapter
 * casts it to its concrete type and passes it through three steps in fixed order: the public
 * Handle method, then the private CustomHandle method, then the caller's callback if one was
 * given.
 */
using Telderix.Net;
using UnityEngine;

namespace Telderix.UI
{
    public class TimeLimitDiscountManager : net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<TimeLimitDiscountManager>
    {
    	/// <summary>
    	/// Set only in Init; every request method dereferences it, so a call made before Init would
    	/// throw.
    	/// </summary>
    	private TimeLimitDiscountNet net;
    	protected override void Init()
    	{
    		base.Init();

    		this.net = new TimeLimitDiscountNet();
    	}

    	/// <summary>
    	/// 请求开启限时特惠。打开界面
    	/// </summary>
        public void TimeLimitDiscountOpenTimeLimitDiscount()
    	{
           // No callback is attached in this form; the response is not routed back through this
           // method.
           this.net.RequestTimeLimitDiscountOpenTimeLimitDiscount();
    	}

    	public void HandleTimeLimitDiscountOpenTimeLimitDiscount(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse resp)
    	{

    	}

    	/// <summary>
    	/// 领取限时特惠奖励,type == 1是最高历史战力领取 2是战力第一领取。
    	/// </summary>
        public void TimeLimitDiscountpickUpReward(int type, int pickUpFightValue)
    	{
           // type and pickUpFightValue are forwarded unchanged; this method does not check that
           // type is 1 or 2.
           this.net.RequestTimeLimitDiscountpickUpReward(type, pickUpFightValue);
    	}

    	public void HandleTimeLimitDiscountpickUpReward(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountpickUpRewardProtoBufResponse resp)
    	{

    	}

    	/// <summary>
    	/// 请求个人信息 是否开启特惠 初始化界面
    	/// </summary>
        public void TimeLimitDiscountGetTimeLimitDiscountInfo()
    	{
           this.net.RequestTimeLimitDiscountGetTimeLimitDiscountInfo();
    	}

    	public void HandleTimeLimitDiscountGetTimeLimitDiscountInfo(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse resp)
    	{

    	}

    	/// <summary>
    	/// 请求开启限时特惠。打开界面
    	/// </summary>
    	public void TimeLimitDiscountOpenTimeLimitDiscount4CallBack(System.Action<net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse> callBack)
    	{
    		// Adapter from the generic IExtensible response the net layer delivers to the typed
    		// response. It is built per call, so each request keeps its own callBack.
    		System.Action<ProtoBuf.IExtensible> responseCallBack = response => {
    			// The as cast yields null if the response is of another type, and that null is
    			// still passed on to both handlers and the callback.
    			net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse resp = response as net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse;
    			HandleTimeLimitDiscountOpenTimeLimitDiscount(resp);
    			CustomHandleTimeLimitDiscountOpenTimeLimitDiscount(resp);
    			// callBack is optional; when it is null, only the two handlers run.
    			if (callBack != null)
    			{
    				callBack(resp);
    			}
    		};
    		// The adapter, not the caller's typed callback, is what the net layer receives.
    		this.net.RequestTimeLimitDiscountOpenTimeLimitDiscount4CallBack(responseCallBack);
    	}
    	private void CustomHandleTimeLimitDiscountOpenTimeLimitDiscount(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse resp)
    	{

    	}

    	/// <summary>
    	/// 领取限时特惠奖励,type == 1是最高历史战力领取 2是战力第一领取。
    	/// </summary>
    	public void TimeLimitDiscountpickUpReward4CallBack(int type, int pickUpFightValue, System.Action<net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountpickUpRewardProtoBufResponse> callBack)
    	{
    		// Same adapter pattern as the open request: cast, Handle, CustomHandle, then the
    		// optional callback.
    		System.Action<ProtoBuf.IExtensible> responseCallBack = response => {
    			net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountpickUpRewardProtoBufResponse resp = response as net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountpickUpRewardProtoBufResponse;
    			HandleTimeLimitDiscountpickUpReward(resp);
    			CustomHandleTimeLimitDiscountpickUpReward(resp);
    			if (callBack != null)
    			{
    				callBack(resp);
    			}
    		};
    		// type and pickUpFightValue travel with the request; the adapter only deals with the
    		// response.
    		this.net.RequestTimeLimitDiscountpickUpReward4CallBack(type, pickUpFightValue, responseCallBack);
    	}
    	private void CustomHandleTimeLimitDiscountpickUpReward(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountpickUpRewardProtoBufResponse resp)
    	{

    	}

    	/// <summary>
    	/// 请求个人信息 是否开启特惠 初始化界面
    	/// </summary>
    	public void TimeLimitDiscountGetTimeLimitDiscountInfo4CallBack(System.Action<net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse> callBack)
    	{
    		// Same adapter pattern: the typed response goes to both handlers before the caller
    		// sees it.
    		System.Action<ProtoBuf.IExtensible> responseCallBack = response => {
    			net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse resp = response as net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse;
    			HandleTimeLimitDiscountGetTimeLimitDiscountInfo(resp);
    			CustomHandleTimeLimitDiscountGetTimeLimitDiscountInfo(resp);
    			if (callBack != null)
    			{
    				callBack(resp);
    			}
    		};
    		// The net call returns immediately; the adapter runs later, when the response arrives.
    		this.net.RequestTimeLimitDiscountGetTimeLimitDiscountInfo4CallBack(responseCallBack);
    	}
    	private void CustomHandleTimeLimitDiscountGetTimeLimitDiscountInfo(net.telderix.gecaoshoulie.mgameproto.timelimitdiscount.TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse resp)
    	{

    	}
    }
}
