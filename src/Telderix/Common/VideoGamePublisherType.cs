/*
 * Publisher choice with fixed values 0 to 2; an unset value reads as Caltaria.
 */
using UnityEngine;
using Telderix.DataCenter;
using Telderix.Common;

namespace Telderix.Common {
	public enum VideoGamePublisherType
	{
		Caltaria=0,
		Elnolin = 1,
		QuaveLor = 2,
	}

}
