/// <summary>
/// The game's log as most files name it, from the global namespace; everything is
/// net.telderix.common.util.BLDebug's.
/// </summary>
public class BLDebug : net.telderix.common.util.BLDebug {}
