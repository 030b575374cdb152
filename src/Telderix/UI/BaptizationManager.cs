/*
 * Forwards four requests, each naming a mecha by id, to a BaptizationNet: junior baptize, senior
 * baptize, use current plan and delete current plan. Each request has three entry points. The
 * plain one sends with no callback, and a Handle method takes its response type. The 4CallBack one
 * passes the caller's callback with true as the third argument. The WithoutLoading one passes the
 * same callback with false. The net field is created only in Init, so every request method needs
 * Init to have run first.
 */
using System;
using Telderix.Common;
using Telderix.Net;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.baptization;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using ProtoBuf;
using UnityEngine;

namespace Telderix.UI
{
    public class BaptizationManager : GecaoMonoBehaviourSingleton4UnityGolbal<BaptizationManager>
    {

        /// <summary>
        /// The only collaborator; every request method hands its arguments to this object
        /// unchanged.
        /// </summary>
        BaptizationNet net;
        public BaptizationManager()
        {
        }

        protected override void Init()
        {
            base.Init();
            // Created after base initialisation; until this line runs, every request method would
            // dereference a null field.
            net = new BaptizationNet();
        }


        /// <summary>
        /// Sends without a callback, so nothing in this method sees the reply.
        /// </summary>
        public void BaptizationJuniorBaptize(int mechaId)
        {
            net.RequestBaptizationJuniorBaptize(mechaId);
        }

        public void HandleBaptizationJuniorBaptize(BaptizationJuniorBaptizeProtoBufResponse resp)
        {

        }

        public void BaptizationSeniorBaptize(int mechaId)
        {
            net.RequestBaptizationSeniorBaptize(mechaId);
        }

        public void HandleBaptizationSeniorBaptize(BaptizationSeniorBaptizeProtoBufResponse resp)
        {

        }

        public void BaptizationUseCurrentBaptizationPlan(int mechaId)
        {
            net.RequestBaptizationUseCurrentBaptizationPlan(mechaId);
        }

        public void HandleBaptizationUseCurrentBaptizationPlan(BaptizationUseCurrentBaptizationPlanProtoBufResponse resp)
        {

        }

        public void BaptizationdeleteCurrentBaptizationPlan(int mechaId)
        {
            net.RequestBaptizationdeleteCurrentBaptizationPlan(mechaId);
        }

        public void HandleBaptizationdeleteCurrentBaptizationPlan(BaptizationdeleteCurrentBaptizationPlanProtoBufResponse resp)
        {

        }

        /// <summary>
        /// The callback receives the reply typed as IExtensible, so reading its fields needs a cast
        /// to the concrete response class.
        /// </summary>
        public void BaptizationJuniorBaptize4CallBack(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationJuniorBaptize4CallBack(mechaId, callBack, true);
        }

        public void BaptizationSeniorBaptize4CallBack(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationSeniorBaptize4CallBack(mechaId, callBack, true);
        }

        public void BaptizationUseCurrentBaptizationPlan4CallBack(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationUseCurrentBaptizationPlan4CallBack(mechaId, callBack, true);
        }

        public void BaptizationdeleteCurrentBaptizationPlan4CallBack(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationdeleteCurrentBaptizationPlan4CallBack(mechaId, callBack, true);
        }

        /// <summary>
        /// Sends the same request as BaptizationJuniorBaptize4CallBack, but with false as the third
        /// argument instead of true. The other three WithoutLoading methods differ from their
        /// 4CallBack pairs in the same way.
        /// </summary>
        public void BaptizationJuniorBaptize4CallBackWithoutLoading(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationJuniorBaptize4CallBack(mechaId, callBack, false);
        }

        public void BaptizationSeniorBaptize4CallBackWithoutLoading(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationSeniorBaptize4CallBack(mechaId, callBack, false);
        }

        public void BaptizationUseCurrentBaptizationPlan4CallBackWithoutLoading(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationUseCurrentBaptizationPlan4CallBack(mechaId, callBack, false);
        }

        public void BaptizationdeleteCurrentBaptizationPlan4CallBackWithoutLoading(int mechaId, Action<IExtensible> callBack)
        {
            net.RequestBaptizationdeleteCurrentBaptizationPlan4CallBack(mechaId, callBack, false);
        }
    }
}
