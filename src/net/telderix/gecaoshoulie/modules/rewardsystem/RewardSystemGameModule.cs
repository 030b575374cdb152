/*
 * Concrete reward system module that adds nothing, so all behaviour, including the always-failing
 * showLogicScene, comes from AbstractRewardSystemGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.controller;
using net.telderix.gecaoshoulie.dataaccess.local;
using net.telderix.gecaoshoulie.modules.rewardsystem.abstracts;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.rewardsystem {
	public class RewardSystemGameModule : AbstractRewardSystemGameModule {

	}
}
