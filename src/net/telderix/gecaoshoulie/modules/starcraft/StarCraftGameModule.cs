/*
 * Concrete star craft module with no members; showing and hiding of MainScene come entirely from
 * AbstractStarCraftGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.controller;
using net.telderix.gecaoshoulie.dataaccess.local;
using net.telderix.gecaoshoulie.modules.starcraft.abstracts;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.starcraft {
	public class StarCraftGameModule : AbstractStarCraftGameModule {

	}
}
