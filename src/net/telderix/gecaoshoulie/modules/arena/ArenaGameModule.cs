/*
 * The concrete arena module. It has no members of its own, so all of its behavior comes from
 * AbstractArenaGameModule, and getGameModule creates it for GM_Arena.
 */
using net.telderix.common;

using net.telderix.gecaoshoulie.common;

using net.telderix.gecaoshoulie.GameSettings;
using net.telderix.gecaoshoulie.localization;

using net.telderix.gecaoshoulie.consts;
using net.telderix.gecaoshoulie.mgameprotorpc.common;

using net.telderix.gecaoshoulie.modules.arena.abstracts;




namespace net.telderix.gecaoshoulie.modules.arena
{
	public class ArenaGameModule : AbstractArenaGameModule
	{
	}

}
