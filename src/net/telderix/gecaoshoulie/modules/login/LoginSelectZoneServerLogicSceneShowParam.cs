/*
 * Carries the input for the zone-server selection scene: two ZoneServerInfoWithStatus lists that
 * start empty rather than null, plus a ToString that the scene logs.
 */
using System.Collections.Generic;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.modules.login.abstracts;

namespace net.telderix.gecaoshoulie.modules.login
{
    public class LoginSelectZoneServerLogicSceneShowParam : AbstractLoginSelectZoneServerLogicSceneShowParam
	{
        public List<ZoneServerInfoWithStatus> zoneServerList = new List<ZoneServerInfoWithStatus>();
		public List<ZoneServerInfoWithStatus> logined_zone_servers = new List<ZoneServerInfoWithStatus>();

        public LoginSelectZoneServerLogicSceneShowParam()
        {
        }

		public override string ToString ()
		{
			// The lists are formatted with List's own ToString, so this shows their type names,
			// not their entries.
			return string.Format ("[LoginSelectZoneServerLogicSceneShowParam: zoneServerList={0}, logined_zone_servers={1}]", zoneServerList, logined_zone_servers);
		}
    }
}
