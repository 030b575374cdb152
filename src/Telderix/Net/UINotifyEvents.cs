/*
 * Holds the event name for a change in fight value; it equals its member name.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.uinotify;
using Telderix.DataCenter;
using Telderix.Common;

namespace Telderix.Net {
	public static class UINotifyEvents
	{
		//战力改变
		public const string OnFightValueChange = "OnFightValueChange";
	}
}
