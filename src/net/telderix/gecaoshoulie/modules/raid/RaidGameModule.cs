/*
 * Concrete raid module; all of its behaviour comes from AbstractRaidGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.raid.abstracts;

namespace net.telderix.gecaoshoulie.modules.raid
{
	public class RaidGameModule : AbstractRaidGameModule
	{
	}
}
