/*
 * The concrete army boss module. It adds nothing to AbstractArmyBossGameModule, and getGameModule
 * creates and caches it for GM_ArmyBoss.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.GameSettings;
using net.telderix.gecaoshoulie.localization;
using net.telderix.gecaoshoulie.consts;
using net.telderix.gecaoshoulie.mgameprotorpc.common;

using net.telderix.gecaoshoulie.modules.armyboss.abstracts;




namespace net.telderix.gecaoshoulie.modules.armyboss
{
	public class ArmyBossGameModule : AbstractArmyBossGameModule
	{
	}

}
