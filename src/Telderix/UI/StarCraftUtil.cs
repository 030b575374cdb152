/*
 * Converts star craft resource point data from the server into client entities and maps a medal
 * rank to a dan tier from the dan table. Both rank lookups scan the table rows in order and take
 * the first row whose inclusive medal range holds the rank. The list conversion applies the
 * single-node conversion to each node in turn. The node conversion fills the dan fields only when
 * the point has an owner.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using System.Collections.Generic;
using net.telderix.utils;

namespace Telderix.UI
{
    public static class StarCraftUtil
    {
        private static string RankValueToDanGradingString(int rank)
        {
            // This is a linear scan with inclusive bounds, so a rank equal to a limit matches that
            // row, and overlapping ranges resolve to the earlier row. A rank of 150 with a row
            // covering 100 to 199 returns that row's name wrapped in a color tag using danColor.
            var list = TstarcraftDantable4ProtoArrayCsvHelper.GetList();
            for (var i = 0; i < list.Count; i++)
            {
                if (rank >= list[i].medalLowerLimit && rank <= list[i].medalUpperLimit)
                {
                    return string.Format("<color={0}>{1}</color>", list[i].danColor, list[i].danName);
                }
            }
            // A rank outside every range gives an empty string, so the UI shows no tier text.
            return string.Empty;
        }

        private static int RankValueToDanGrading(int rank)
        {
            var list = TstarcraftDantable4ProtoArrayCsvHelper.GetList();
            for (var i = 0; i < list.Count; i++)
            {
                if (rank >= list[i].medalLowerLimit && rank <= list[i].medalUpperLimit)
                {
                    return list[i].id;
                }
            }
            // 0 is returned when no range holds the rank.
            return 0;
        }

        public static ClientResPointEntity ToClientResourcePointEntity(StarCraftResourceNode4Client me)
        {
            ClientResPointEntity newMe = new ClientResPointEntity();
            newMe.index = me.seqId;
            newMe.ownner = me.ownner;
            newMe.pointState = (StarCraftPointState)me.pointState;
            newMe.requiredPlayerLevel = me.requiredPlayerLevel;
            newMe.requiredUnlockRutile = me.requiredUnlockRutile;
            newMe.wonBonusOfMedal = me.wonBonusOfMedal;
            newMe.wonBonusOfRutile = me.wonBonusOfRutile;
            newMe.rutileProductionRate = me.rutileProductionRate;
            newMe.totalRutile = me.totalRutile;
            // The dan text and dan id are filled only when an owner exists.
            if (newMe.ownner != null && me.ownner != null)
            {
                newMe.danGrading = GetDanGrading(me.ownner);
                newMe.dan = StarCraftUtil.RankValueToDanGrading(me.ownner.rank);
            }
            else if (me.ownner == null && me.pointState == (int)StarCraftPointState.OtherLigeance)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogErrorFormat("资源点所有人为空，资源点序号：{0}，资源点状态：{1}", me.seqId, me.pointState);
                }
            }
            return newMe;
        }

        public static List<ClientResPointEntity> ToClientResourcePointEntity(List<StarCraftResourceNode4Client> us)
        {
            List<ClientResPointEntity> newUs = new List<ClientResPointEntity>();
            // The output keeps the input order, one entity per node.
            for (var i = 0; i < us.Count; i++)
            {
                newUs.Add(ToClientResourcePointEntity(us[i]));
            }
            return newUs;
        }

        public static string GetDanGrading(StarCraftPlayerEntity me)
        {
            return RankValueToDanGradingString(me.rank);
        }

        public static string GetDanGrading(StarCraftMyInfo me)
        {
            // A null info is logged and gives an empty string; the player-entity overload above
            // has no such check and reads rank directly.
            if (me==null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("GetDanGrading|but|null");
                }
                return string.Empty;
            }
            return RankValueToDanGradingString(me.rank);
        }
    }
}
