/*
 * Concrete PVE module; scene handling comes from AbstractPVEGameModule.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pve.abstracts;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.pve
{
	public class PVEGameModule : AbstractPVEGameModule
	{
	}
}
