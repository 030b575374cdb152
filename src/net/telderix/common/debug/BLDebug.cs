namespace net.telderix.common.debug
{
	/// <summary>The game's log under its other name; everything is net.telderix.common.util.BLDebug's.</summary>
	public class BLDebug : global::net.telderix.common.util.BLDebug {}
}
