/*
 * Concrete title module that adds nothing to AbstractTitleGameModule and inherits all its
 * behaviour.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.common;
using net.telderix.gecaoshoulie.controller;
using net.telderix.gecaoshoulie.dataaccess.local;
using net.telderix.gecaoshoulie.modules.title.abstracts;
using UnityEngine;

namespace net.telderix.gecaoshoulie.modules.title {
	public class TitleGameModule : AbstractTitleGameModule {

	}
}
