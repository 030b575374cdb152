/*
 * Serializable data holder grouping one PK fight's ticket, winPlyerId, fight number, map id,
 * FightType and DPS info.
 */
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using System;

namespace Telderix.UI
{
    [Serializable]
    public class ArenaPkReport
    {
        public int pkTicket;
        public int winPlyerId;
        public Int64 pkFightNo;
        public int mapId;
        public FightType fightType;
        public PKFight4DpsInfo dpsInfo;
    }
}
