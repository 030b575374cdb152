/*
 * Sends the three legion worship calls and delivers their replies in two ways. The worship list
 * goes straight to the LegionHallOfFameManager given at construction. Worship and history replies
 * are broadcast as events through CaltariaUnityEventManager, using names from
 * LegionHallOfFameEvents.
 */
using Telderix.Common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.armygroup;
using ProtoBuf;

namespace Telderix.Net
{
    public class LegionHallOfFameNet
    {
        /// <summary>
        /// Set once by the constructor and used only by ResInfos; the other replies bypass it and
        /// go out as events.
        /// </summary>
        private UI.LegionHallOfFameManager lm;
        public LegionHallOfFameNet(UI.LegionHallOfFameManager manager)
        {
            lm = manager;
        }

        //请求军团膜拜列表数据
        public void ReqInfos()
        {
            var req = new ArmyGroupGetWorshipListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(req, ResInfos, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void ResInfos(object obj)
        {
            // This is a direct cast, so a reply of any other type throws here instead of reaching
            // the manager.
            var res = (ArmyGroupGetWorshipListProtoBufResponse)obj;
            lm.ResOpenWindow(res.worshipList);
        }


        //请求膜拜军团长
        public void ReqTop(int playerId)
        {
            var req = new ArmyGroupDoWorshipProtoBufRequest();
            req.worshipPlayerId = playerId;
            ProtoBufRPCUtil.addReqTask(req, ResTop, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        /// <summary>
        /// The reply body is ignored; listeners only learn that the worship request came back.
        /// </summary>
        public void ResTop(object obj)
        {
            CaltariaUnityEventManager.Send(LegionHallOfFameEvents.OnLegionTopResult);
        }


        //请求膜拜历史
        public void ReqTopRecord(int targetId)
        {
            var req = new ArmyGroupGetWorshipRecordListProtoBufRequest();
            req.targetPlayerId = targetId;
            ProtoBufRPCUtil.addReqTask(req, ResTopRecord, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }
        private void ResTopRecord(object obj)
        {
            var rs = (ArmyGroupGetWorshipRecordListProtoBufResponse)obj;
            // Copies the record list and the count of worshipping players into one payload, so
            // listeners get both from a single event.
            var args = new LegionHallOfFameEvents.OnGetLegionTopHistroyData();
            args.records = rs.worshipRecords;
            args.count = rs.worshipingPlayerCount;
            CaltariaUnityEventManager.Send(LegionHallOfFameEvents.OnGetLegionTopHistroy, args);
        }
    }
}
