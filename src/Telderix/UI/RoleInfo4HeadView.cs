/*
 * Holds the fields a head view shows for a player. The numeric fields start at -1 and the strings
 * start at string.Empty until filled in.
 */
using net.telderix.common;

namespace Telderix.UI
{
    public class RoleInfo4HeadView
    {
        public int iconId = -1;//玩家图标Id

        public string armyGroupName = string.Empty;//军团名字

        public int armyGroupRole = -1;//军团角色

        public string playerName = string.Empty;//玩家名字

        public int vipInfo = -1;//vip信息

        public int rankLevel = -1;//段位等级

        public int zoneId = -1;//大区Id

        public string zoneName = string.Empty;//大区名字

    }
}
