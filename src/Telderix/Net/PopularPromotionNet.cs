/*
 * Sends the promotion shop requests: fetch the shop list, buy a shop slot, buy or activate a
 * time-limited buffer item, and buy a lifelong-limited slot. Each plain request registers a
 * private handler that casts the reply with as and forwards it to the matching
 * PopularPromotionManager method. Each 4CallBack variant sends the same request but gives the
 * untyped reply to the caller. Slot purchases identify goods by slotId, while buffer-item requests
 * use targetItemId. All ten request methods pass true as the third addReqTask argument, and the
 * class keeps no state.
 */
using System;
using UnityEngine;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.fight;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI;
namespace Telderix.Net
{
    /// <summary>
    /// Results go to PopularPromotionManager or to the caller's callback, never into this class.
    /// </summary>
    public class PopularPromotionNet
    {
    	//--------------------------------------------------------------------------------
		//客户端请求商店中的商品信息
		//--------------------------------------------------------------------------------
        public void RequestPopularPromotionGetShopList()
        {
            // The shop-list request is sent with no fields set.
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandlePopularPromotionGetShopListProtoBufResponse, true );
        }
        private void HandlePopularPromotionGetShopListProtoBufResponse(IExtensible obj)
        {
            // A null or mistyped reply reaches the manager as null because of the as cast.
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.HandlePopularPromotionGetShopList(response);
        }
        
    	//--------------------------------------------------------------------------------
		//客户端请求购买商店中的商品
		//--------------------------------------------------------------------------------
        public void RequestPopularPromotionBuyItem(int slotId)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufRequest();
            // Only slotId is set; RequestPopularPromotionBuyLifeLongLimitItem also identifies its
            // goods by slotId but uses a different request type.
            request.slotId = slotId;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandlePopularPromotionBuyItemProtoBufResponse, true );
        }
        private void HandlePopularPromotionBuyItemProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufResponse;
            // The ordinary purchase reply has its own handler, separate from the lifelong-limit
            // one.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.HandlePopularPromotionBuyItem(response);
        }
        
    	//--------------------------------------------------------------------------------
		//请求购买时限增幅剂
		//--------------------------------------------------------------------------------
        public void RequestPopularPromotionBuyTimeLimitBufferItem(int targetItemId)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufRequest();
            // Buffer-item requests name the item through targetItemId, not a shop slot.
            request.targetItemId = targetItemId;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandlePopularPromotionBuyTimeLimitBufferItemProtoBufResponse, true );
        }
        private void HandlePopularPromotionBuyTimeLimitBufferItemProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufResponse;
            // Forwarded to the time-limited purchase handler, distinct from the weekly activation
            // handler.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.HandlePopularPromotionBuyTimeLimitBufferItem(response);
        }
        
    	//--------------------------------------------------------------------------------
		//激活每周增幅剂
		//--------------------------------------------------------------------------------
        public void RequestPopularPromotionActivateWeeklyTimeLimitBufferItem(int targetItemId)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest();
            // Uses the same targetItemId field as the time-limited purchase but a separate request
            // type and manager handler.
            request.targetItemId = targetItemId;
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandlePopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse, true );
        }
        private void HandlePopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufResponse;
            // Activation replies reach HandlePopularPromotionActivateWeeklyTimeLimitBufferItem,
            // not the purchase handler.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.HandlePopularPromotionActivateWeeklyTimeLimitBufferItem(response);
        }
        
    	//--------------------------------------------------------------------------------
		//购买终身限购道具
		//--------------------------------------------------------------------------------
        public void RequestPopularPromotionBuyLifeLongLimitItem(int slotId)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufRequest();
            request.slotId = slotId;
            // The reply goes to HandlePopularPromotionBuyLifeLongLimitItem, distinct from the
            // ordinary buy handler, so the manager receives the two purchase kinds separately.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandlePopularPromotionBuyLifeLongLimitItemProtoBufResponse, true );
        }
        private void HandlePopularPromotionBuyLifeLongLimitItemProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<PopularPromotionManager>.Instance.HandlePopularPromotionBuyLifeLongLimitItem(response);
        }
        
        //--------------------------------------------------------------------------------

        public void RequestPopularPromotionGetShopList4CallBack(Action<IExtensible> callBack)
        {
            // The callback variants skip PopularPromotionManager entirely. The caller's delegate
            // gets the raw IExtensible and must cast it to the response type, and none of the
            // manager's handlers are invoked from here.
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionGetShopListProtoBufRequest();
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, true );
        }

        public void RequestPopularPromotionBuyItem4CallBack(int slotId, Action<IExtensible> callBack)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyItemProtoBufRequest();
            request.slotId = slotId;
            // Same slot purchase as RequestPopularPromotionBuyItem, but the reply goes only to
            // callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, true );
        }

        public void RequestPopularPromotionBuyTimeLimitBufferItem4CallBack(int targetItemId, Action<IExtensible> callBack)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyTimeLimitBufferItemProtoBufRequest();
            request.targetItemId = targetItemId;
            // Sends the time-limited purchase; only callBack sees the reply.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, true );
        }

        public void RequestPopularPromotionActivateWeeklyTimeLimitBufferItem4CallBack(int targetItemId, Action<IExtensible> callBack)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionActivateWeeklyTimeLimitBufferItemProtoBufRequest();
            request.targetItemId = targetItemId;
            // Sends the weekly activation; the manager's activation handler is not called on this
            // path.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, true );
        }

        public void RequestPopularPromotionBuyLifeLongLimitItem4CallBack(int slotId, Action<IExtensible> callBack)
        {
            net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.popularpromotion.PopularPromotionBuyLifeLongLimitItemProtoBufRequest();
            request.slotId = slotId;
            // Sends the lifelong-limited purchase, again with the waiting-window argument fixed to
            // true.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, true );
        }

    }
}
