/*
 * Builds the four baptize requests (junior, senior, apply current plan, delete current plan) and
 * sends them through ProtoBufRPCUtil.addReqTask. Each request carries only a mechaId. Each request
 * has two entry points. The plain one registers a private handler, which casts the reply to its
 * response type and forwards it to the BaptizationManager singleton. The 4CallBack one gives the
 * raw reply to the caller's delegate and lets the caller choose the third addReqTask argument. The
 * class keeps no state, so calls may be made in any order.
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
    /// Holds no fields; every request method builds a fresh request object, so calls never share
    /// data.
    /// </summary>
    public class BaptizationNet
    {
		//--------------------------------------------------------------------------------
		//请求低级重造
		//--------------------------------------------------------------------------------
        public void RequestBaptizationJuniorBaptize(int mechaId)
        {
            // A new request object per call means two quick calls for different mechas cannot
            // overwrite each other's mechaId.
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufRequest();
            request.mechaId = mechaId;
            // The third argument is fixed to true here, while the 4CallBack variants expose it as
            // showWaitingWindow. The reply goes to the private handler below, not back to the
            // caller.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandleBaptizationJuniorBaptizeProtoBufResponse, true );
        }
        private void HandleBaptizationJuniorBaptizeProtoBufResponse(IExtensible obj)
        {
            // If obj is null or a different message type, the as cast yields null, and that null
            // is passed on unchanged.
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufResponse;
            // The reply is not returned. The result reaches other code only through this
            // BaptizationManager handler.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.HandleBaptizationJuniorBaptize(response);
        }
        
		//--------------------------------------------------------------------------------
		//请求高级重造
		//--------------------------------------------------------------------------------
        public void RequestBaptizationSeniorBaptize(int mechaId)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufRequest();
            request.mechaId = mechaId;
            // Same flow as the junior request, differing only in the request and response types.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandleBaptizationSeniorBaptizeProtoBufResponse, true );
        }
        private void HandleBaptizationSeniorBaptizeProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufResponse;
            // Forwarded to HandleBaptizationSeniorBaptize, a handler separate from the junior one.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.HandleBaptizationSeniorBaptize(response);
        }
        
		//--------------------------------------------------------------------------------
		//请求重造预案应用
		//--------------------------------------------------------------------------------
        public void RequestBaptizationUseCurrentBaptizationPlan(int mechaId)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufRequest();
            request.mechaId = mechaId;
            // No plan identifier is sent, so the request names only the mecha whose current plan
            // is meant.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandleBaptizationUseCurrentBaptizationPlanProtoBufResponse, true );
        }
        private void HandleBaptizationUseCurrentBaptizationPlanProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.HandleBaptizationUseCurrentBaptizationPlan(response);
        }
        
		//--------------------------------------------------------------------------------
		//请求重造预案删除
		//--------------------------------------------------------------------------------
        public void RequestBaptizationdeleteCurrentBaptizationPlan(int mechaId)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufRequest();
            request.mechaId = mechaId;
            // Like the apply request, only the mechaId goes out, and no plan identifier.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, HandleBaptizationdeleteCurrentBaptizationPlanProtoBufResponse, true );
        }
        private void HandleBaptizationdeleteCurrentBaptizationPlanProtoBufResponse(IExtensible obj)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufResponse response = obj as net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufResponse;
            // The delete reply has its own manager handler, distinct from the apply handler.
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>.Instance.HandleBaptizationdeleteCurrentBaptizationPlan(response);
        }

        //--------------------------------------------------------------------------------

        public void RequestBaptizationJuniorBaptize4CallBack(int mechaId, Action<IExtensible> callBack, bool showWaitingWindow = true)
        {
            // The 4CallBack variants build exactly the same requests as above but hand the
            // caller's callBack straight to addReqTask. BaptizationManager is therefore not called
            // from here, and the caller gets an untyped IExtensible that it must cast itself.
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationJuniorBaptizeProtoBufRequest();
            request.mechaId = mechaId;
            // showWaitingWindow defaults to true, matching the plain variants; passing false is
            // the only way in this class to send with that argument off.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, showWaitingWindow );
        }

        public void RequestBaptizationSeniorBaptize4CallBack(int mechaId, Action<IExtensible> callBack, bool showWaitingWindow = true)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationSeniorBaptizeProtoBufRequest();
            request.mechaId = mechaId;
            // Senior counterpart of the junior callback request; the reply goes only to callBack.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, showWaitingWindow );
        }

        public void RequestBaptizationUseCurrentBaptizationPlan4CallBack(int mechaId, Action<IExtensible> callBack, bool showWaitingWindow = true)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationUseCurrentBaptizationPlanProtoBufRequest();
            request.mechaId = mechaId;
            // Sends the apply-plan request; the manager's apply handler is not called on this
            // path.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, showWaitingWindow );
        }

        public void RequestBaptizationdeleteCurrentBaptizationPlan4CallBack(int mechaId, Action<IExtensible> callBack, bool showWaitingWindow = true)
        {
            net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufRequest request = new net.telderix.gecaoshoulie.mgameproto.baptization.BaptizationdeleteCurrentBaptizationPlanProtoBufRequest();
            request.mechaId = mechaId;
            // Sends the delete-plan request; only callBack sees the reply.
            net.telderix.common.util.ProtoBufRPCUtil.addReqTask( request, callBack, showWaitingWindow );
        }

    }
}
