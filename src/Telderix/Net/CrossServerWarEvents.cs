/*
 * Holds one event name, used when cross-server war red-point data changes; its value equals its
 * name.
 */
using UnityEngine;
using Telderix.Common;
using net.telderix.common.redis.cluster;
using Telderix.UI;
using ProtoBuf;
using Telderix.DataCenter;

namespace Telderix.Net {
	public static class CrossServerWarEvents
	{
		public const string CrossServerWarRedPointInfoChanged = "CrossServerWarRedPointInfoChanged";
	}
}
