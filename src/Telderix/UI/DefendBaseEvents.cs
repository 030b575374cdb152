/*
 * Holds the event name sent when base ladder info is updated.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class DefendBaseEvents
	{
        public DefendBaseEvents()
		{
		}
        public static string OnBaseLadderInfoUpdated = "OnBaseLadderInfoUpdated";
	}
}
