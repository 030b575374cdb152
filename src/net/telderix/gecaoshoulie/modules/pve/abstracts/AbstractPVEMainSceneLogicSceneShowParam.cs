/*
 * Abstract base for the PVE main scene's show parameter, adding nothing to LogicSceneShowParam;
 * the scene's showScene accepts only its concrete subclass.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.activity;
using net.telderix.gecaoshoulie.modules.pve.unionraid;
using net.telderix.gecaoshoulie.modules.pve.unionraid.def;
using net.telderix.gecaoshoulie.modules.pvpunionbattle;
using net.telderix.gecaoshoulie.mproto;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.pve.abstracts
{
	public abstract class AbstractPVEMainSceneLogicSceneShowParam : LogicSceneShowParam
	{
	}
}
