using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

/// <summary>
/// Questions about the release (WorldConfig) and the server-side settings of this world (the
/// common config table).
/// </summary>
public class WorldConfigUtil
{
	public static bool IsReleaseForElnolinChinaMainland()
	{
		return WorldConfig.publisherType == VideoGamePublisherType.Elnolin
			&& WorldConfig.releaseLocale == Locale.zh_CN;
	}

	public static bool IsReleaseForElnolin_Taiwan_Hongkong_Macao()
	{
		return WorldConfig.publisherType == VideoGamePublisherType.Elnolin
			&& (WorldConfig.releaseLocale == Locale.zh_TW || WorldConfig.releaseLocale == Locale.zh_HK);
	}

	/// <summary>The publisher kit's CP id the game manager holds.</summary>
	public static string GetAppCpId()
	{
		return GecaoshoulieGameManager.Instance.elnolinUsdkCpId;
	}

	/// <summary>The common config value under key, or def when the table has none.</summary>
	public static string GetConfigValue(string key, string def)
	{
		return CommonConfManager.getString(key, def);
	}
}
