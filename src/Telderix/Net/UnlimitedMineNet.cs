/*
 * Wraps each unlimited-mine protobuf call in a request method that builds the request message,
 * copies the caller's arguments into it and queues it through ProtoBufRPCUtil.addReqTask. There
 * are two families of methods. The plain Request methods register a private Handle method, which
 * casts the reply to its concrete response type and forwards it to the shared UnlimitedMineManager
 * instance reached through GecaoMonoBehaviourSingleton4UnityGolbal. The 4CallBack methods queue
 * the identical request but hand the raw reply to the caller's delegate instead. The class keeps
 * no fields, so one instance can serve any number of calls.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.mine;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.UI;

namespace Telderix.Net
{
    /// <summary>
    /// String keys for mine events; each const value equals its own field name, so sender and
    /// listener agree as long as both use the constant rather than a typed literal.
    /// </summary>
    public class UnlimitedMineEvents
    {
        /// <summary>
        /// Not raised anywhere in this file; only the key is defined here.
        /// </summary>
        public const string OnDarkMinePickUp = "OnDarkMinePickUp";
        public const string UnlimitedMineNewDefenceLogReceived = "UnlimitedMineNewDefenceLogReceived";//收到新的防守记录
        public const string UnlimitedMineFoeListReceived = "UnlimitedMineFoeListReceived";//收到新的仇敌列表
    }

    /// <summary>
    /// Every Request method returns void, so no result is available when it returns; data arrives
    /// later through a Handle method or a caller's callback.
    /// </summary>
    public class UnlimitedMineNet
    {

        /// <summary>
        /// The request carries no fields; the whole answer is applied by
        /// UnlimitedMineManager.HandleMineGetTotalInfo.
        /// </summary>
        public void RequestMineGetTotalInfo()
        {

            MineGetTotalInfoProtoBufRequest req = new MineGetTotalInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleMineGetTotalInfoProtoBufResponse);

        }

        /// <summary>
        /// The cast uses as, so a reply of any other type becomes null and null is what the manager
        /// receives; every Handle method below follows this same pattern.
        /// </summary>
        private void HandleMineGetTotalInfoProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineGetTotalInfoProtoBufResponse res = obj as MineGetTotalInfoProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.UnlimitedMineManager>.Instance.HandleMineGetTotalInfo(res);

        }


        /// <summary>
        /// Begins an occupy fight on mineIndex with the chosen mechas; the revenge player and zone
        /// ids are sent exactly as given, with no check on them here.
        /// </summary>
        public void RequestMineStartOccupyFight(MineIndex mineIndex, List<int> mechaId, int revengePlayerId, int revengeZoneId)
        {

            MineStartOccupyFightProtoBufRequest req = new MineStartOccupyFightProtoBufRequest();
            req.mineIndex = mineIndex;
            // Ids are appended to the request's own mechaId collection rather than replacing it,
            // so mechaId must be non-null; an empty list sends no mecha ids.
            req.mechaId.AddRange(mechaId);
            req.revengePlayerId = revengePlayerId;
            req.revengeZoneId = revengeZoneId;
            ProtoBufRPCUtil.addReqTask(req, HandleMineStartOccupyFightProtoBufResponse);

        }

        private void HandleMineStartOccupyFightProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineStartOccupyFightProtoBufResponse res = obj as MineStartOccupyFightProtoBufResponse;
            net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.UI.UnlimitedMineManager>.Instance.HandleMineStartOccupyFight(res);

        }


        /// <summary>
        /// Sends the finished fight's commFightReport together with mineIndex; the report object is
        /// placed in the request as given, not rebuilt.
        /// </summary>
        public void RequestMineSeportOccupyFight(CommFightReport commFightReport, MineIndex mineIndex)
        {

            ProtoBufRPCUtil.addReqTask(new MineSeportOccupyFightProtoBufRequest()
            {
                commFightReport = commFightReport,
                mineIndex = mineIndex


            }, HandleMineSeportOccupyFightProtoBufResponse);

        }

        private void HandleMineSeportOccupyFightProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineSeportOccupyFightProtoBufResponse res = obj as MineSeportOccupyFightProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineSeportOccupyFight(res);

        }


        //我的矿区基本信息

        public void RequestMineGetMyInfo()
        {

            // Fieldless request; the reply is routed to HandleMineGetMyInfo, separate from the
            // total-info reply.
            MineGetMyInfoProtoBufRequest req = new MineGetMyInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleMineGetMyInfoProtoBufResponse);

        }

        private void HandleMineGetMyInfoProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineGetMyInfoProtoBufResponse res = obj as MineGetMyInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineGetMyInfo(res);

        }


        //矿区详细信息

        public void RequestMineGetMineAreaInfo(List<int> mineAreaId)
        {

            // Several areas can be asked for in one call, since each id in mineAreaId is appended
            // to the request; mineAreaId must not be null.
            MineGetMineAreaInfoProtoBufRequest req = new MineGetMineAreaInfoProtoBufRequest();
            req.mineAreaId.AddRange(mineAreaId);
            ProtoBufRPCUtil.addReqTask(req, HandleMineGetMineAreaInfoProtoBufResponse);

        }

        private void HandleMineGetMineAreaInfoProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineGetMineAreaInfoProtoBufResponse res = obj as MineGetMineAreaInfoProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineGetMineAreaInfo(res);

        }

        /// <summary>
        /// type is copied into the request unchanged, with no range check here.
        /// </summary>
        public void RequestMinePickUpDarkMine(int type)
        {
            ProtoBufRPCUtil.addReqTask(new MinePickUpDarkMineProtoBufRequest()
            {
                type = type
            }, HandleMinePickUpDarkMineProtoBufResponse);
        }

        private void HandleMinePickUpDarkMineProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MinePickUpDarkMineProtoBufResponse res = obj as MinePickUpDarkMineProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMinePickUpDarkMine(res);
        }

        //挖钻石

        public void RequestMinePickUpDiamond()
        {
            // Fieldless request, like RequestMineGetMyInfo.
            MinePickUpDiamondProtoBufRequest req = new MinePickUpDiamondProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleMinePickUpDiamondProtoBufResponse);
        }

        private void HandleMinePickUpDiamondProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MinePickUpDiamondProtoBufResponse res = obj as MinePickUpDiamondProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMinePickUpDiamond(res);
        }

        //邀请/取消 战友(大侠)

        public void RequestMineInviteFriend(int friendPlayerId)
        {

            // Invite and cancel each send only friendPlayerId but register different handlers, so
            // their replies reach separate manager methods.
            ProtoBufRPCUtil.addReqTask(new MineInviteFriendProtoBufRequest()
            {
                friendPlayerId = friendPlayerId

            }, HandleMineInviteFriendProtoBufResponse);
        }


        private void HandleMineInviteFriendProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineInviteFriendProtoBufResponse res = obj as MineInviteFriendProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineInviteFriend(res);
        }

        /// <summary>
        /// Mirror of the invite request above with a MineCancelFriend request and reply.
        /// </summary>
        public void RequestMineCancelFriend(int friendPlayerId)
        {

            ProtoBufRPCUtil.addReqTask(new MineCancelFriendProtoBufRequest()
            {
                friendPlayerId = friendPlayerId

            }, HandleMineCancelFriendProtoBufResponse);
        }

        private void HandleMineCancelFriendProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineCancelFriendProtoBufResponse res = obj as MineCancelFriendProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineCancelFriend(res);
        }

        /// <summary>
        /// Fieldless request whose reply goes to HandleMineGetRevengeList.
        /// </summary>
        public void RequestMineGetRevengeList()
        {

            MineGetRevengeListProtoBufRequest req = new MineGetRevengeListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, HandleMineGetRevengeListProtoBufResponse);

        }

        private void HandleMineGetRevengeListProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineGetRevengeListProtoBufResponse res = obj as MineGetRevengeListProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineGetRevengeList(res);

        }


        //检查玩家在矿守卫队伍里的位置是否有被取消 
        public void RequestMineCheckPositionStatus(MineIndex mineIndex, int revengePlayerId, int revengeZoneId)
        {

            // Takes the same mineIndex and revenge player and zone pair as
            // RequestMineStartOccupyFight, sent together in one request.
            ProtoBufRPCUtil.addReqTask(new MineCheckPositionStatusProtoBufRequest()
            {
                mineIndex = mineIndex,
                revengePlayerId = revengePlayerId,
                revengeZoneId = revengeZoneId

            }, HandleMineCheckPositionStatusProtoBufResponse);

        }

        private void HandleMineCheckPositionStatusProtoBufResponse(ProtoBuf.IExtensible obj)
        {
            MineCheckPositionStatusProtoBufResponse res = obj as MineCheckPositionStatusProtoBufResponse;
            GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.HandleMineCheckPositionStatus(res);

        }

        //---------------------------
        // CallBack 定制类操作
        //---------------------------

        public void RequestMineGetTotalInfo4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {

            // Unlike RequestMineGetTotalInfo, the reply goes straight to callBack and
            // UnlimitedMineManager is not told of it; the callback gets an untyped IExtensible and
            // must cast it itself. The same holds for every 4CallBack method below.
            MineGetTotalInfoProtoBufRequest req = new MineGetTotalInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack);

        }

        public void RequestMineStartOccupyFight4CallBack(MineIndex mineIndex, List<int> mechaId, int revengePlayerId, int revengeZoneId, System.Action<ProtoBuf.IExtensible> callBack)
        {

            // Builds the request field by field exactly as RequestMineStartOccupyFight does, so
            // both paths send identical messages for identical arguments.
            MineStartOccupyFightProtoBufRequest req = new MineStartOccupyFightProtoBufRequest();
            req.mineIndex = mineIndex;
            req.mechaId.AddRange(mechaId);
            req.revengePlayerId = revengePlayerId;
            req.revengeZoneId = revengeZoneId;
            ProtoBufRPCUtil.addReqTask(req, callBack);

        }

        /// <summary>
        /// Same request as RequestMineSeportOccupyFight; only the reply target differs.
        /// </summary>
        public void RequestMineSeportOccupyFight4CallBack(CommFightReport commFightReport, MineIndex mineIndex, System.Action<ProtoBuf.IExtensible> callBack)
        {

            ProtoBufRPCUtil.addReqTask(new MineSeportOccupyFightProtoBufRequest()
            {
                commFightReport = commFightReport,
                mineIndex = mineIndex


            }, callBack);

        }

        public void RequestMineGetMyInfo4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {

            MineGetMyInfoProtoBufRequest req = new MineGetMyInfoProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack);

        }

        /// <summary>
        /// As in RequestMineGetMineAreaInfo, mineAreaId must be non-null because its items are
        /// appended.
        /// </summary>
        public void RequestMineGetMineAreaInfo4CallBack(List<int> mineAreaId, System.Action<ProtoBuf.IExtensible> callBack)
        {

            MineGetMineAreaInfoProtoBufRequest req = new MineGetMineAreaInfoProtoBufRequest();
            req.mineAreaId.AddRange(mineAreaId);
            ProtoBufRPCUtil.addReqTask(req, callBack);

        }

        /// <summary>
        /// type is passed through unchanged, as in the plain variant.
        /// </summary>
        public void RequestMinePickUpDarkMine4CallBack(int type, System.Action<ProtoBuf.IExtensible> callBack)
        {
            ProtoBufRPCUtil.addReqTask(new MinePickUpDarkMineProtoBufRequest()
            {
                type = type
            }, callBack);
        }

        public void RequestMinePickUpDiamond4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {
            MinePickUpDiamondProtoBufRequest req = new MinePickUpDiamondProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack);
        }

        /// <summary>
        /// Invite and cancel again differ only in request type; both send friendPlayerId alone.
        /// </summary>
        public void RequestMineInviteFriend4CallBack(int friendPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {

            ProtoBufRPCUtil.addReqTask(new MineInviteFriendProtoBufRequest()
            {
                friendPlayerId = friendPlayerId

            }, callBack);
        }

        public void RequestMineCancelFriend4CallBack(int friendPlayerId, System.Action<ProtoBuf.IExtensible> callBack)
        {

            ProtoBufRPCUtil.addReqTask(new MineCancelFriendProtoBufRequest()
            {
                friendPlayerId = friendPlayerId

            }, callBack);
        }

        public void RequestMineGetRevengeList4CallBack(System.Action<ProtoBuf.IExtensible> callBack)
        {

            MineGetRevengeListProtoBufRequest req = new MineGetRevengeListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, callBack);

        }

        /// <summary>
        /// Same fields as RequestMineCheckPositionStatus, with the reply handed to callBack.
        /// </summary>
        public void RequestMineCheckPositionStatus4CallBack(MineIndex mineIndex, int revengePlayerId, int revengeZoneId, System.Action<ProtoBuf.IExtensible> callBack)
        {

            ProtoBufRPCUtil.addReqTask(new MineCheckPositionStatusProtoBufRequest()
            {
                mineIndex = mineIndex,
                revengePlayerId = revengePlayerId,
                revengeZoneId = revengeZoneId

            }, callBack);

        }

    }

}
