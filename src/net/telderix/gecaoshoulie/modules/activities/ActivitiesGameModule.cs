/*
 * The concrete activities module. It inherits every member of AbstractActivitiesGameModule
 * unchanged, and getGameModule creates it for GM_Activities.
 */
using net.telderix.common;

using net.telderix.gecaoshoulie.common;

using net.telderix.gecaoshoulie.GameSettings;
using net.telderix.gecaoshoulie.localization;

using net.telderix.gecaoshoulie.consts;
using net.telderix.gecaoshoulie.mgameprotorpc.common;

using net.telderix.gecaoshoulie.modules.activities.abstracts;




namespace net.telderix.gecaoshoulie.modules.activities
{
	public class ActivitiesGameModule : AbstractActivitiesGameModule
	{
	}

}
