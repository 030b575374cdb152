using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

/// <summary>
/// The release this client is built for: its publisher, the market it ships to, and whether the
/// login screen goes straight to the QuaveLor login. Mutable statics, like UnityClientBuildInfo.
/// </summary>
public class WorldConfig
{
	public static VideoGamePublisherType publisherType = VideoGamePublisherType.Caltaria;

	public static Locale releaseLocale = Locale.en_UNKNOW;

	public static bool force_quavelor_login = false;
}
