using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.pve;

namespace Telderix.UI
{
    /// <summary>
    /// Result of one team raid fight, as reported to the server when the fight settles.
    /// </summary>
    public class TeamPkReport
    {
        public int raidUnionId;
        public bool isWin;
        public long pkFightNo;
        public int mapId;
        public FightType fightType;
        public PKFight4DpsInfo dpsInfo;
    }
}
