/*
 * Declares two PVE event-name strings, each set to its own field name.
 */
namespace Telderix.UI
{
	public class PVEEvents 
	{
		public static string OnRetrievePKResults = "OnRetrievePKResults";
        public static string PVETimesReset = "PVETimesReset";
	}
}
