/*
 * Static helpers that report the running client's platform, distribution channel and build
 * version, read from Unity's Application.platform and UnityClientBuildInfo.buildVersion. Both
 * platform switches give Android and iPhone their own values. Every other platform, including both
 * editors, gets the editor value.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.utils;
using UnityEngine;

public class BlCommonClientUtil
{
    public static GameClientPlatform GetClientPlatform()
    {
       RuntimePlatform runtimePlatform = Application.platform;
       switch (runtimePlatform)
        {
            case RuntimePlatform.Android:
                return GameClientPlatform.ANDROID;
            case RuntimePlatform.IPhonePlayer:
                return GameClientPlatform.IOS;
            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.OSXEditor:
                return GameClientPlatform.UNITY_EDITOR;
            // Any platform not listed above, such as a Windows or macOS standalone player, is
            // reported as the editor, the same as the two editor cases.
            default:
                return GameClientPlatform.UNITY_EDITOR;
        }
    }

    public static net.telderix.gecaoshoulie.mgameprotorpc.common.CommChannelCode GetClientChannelCode()
    {
        RuntimePlatform runtimePlatform = Application.platform;
        switch (runtimePlatform)
        {
            case RuntimePlatform.Android:
                return CommChannelCode.CHANNEL_ANDROID_GOOGLE_PLAY;
            case RuntimePlatform.IPhonePlayer:
                return CommChannelCode.CHANNEL_IOS_APPSTORE;
            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.OSXEditor:
                return CommChannelCode.CHANNEL_UNITY_EDITOR;
            // Unlisted platforms share the editor channel, matching the platform fallback in
            // GetClientPlatform.
            default:
                return CommChannelCode.CHANNEL_UNITY_EDITOR;
        }
    }

    /// <summary>
    /// Numeric form of the same buildVersion string that GetClientVersionName returns. It is
    /// converted by StringUtil.toLong, with -2499 passed as that call's second argument.
    /// </summary>
    public static long GetClientVersionCode()
    {
        return   StringUtil.toLong(UnityClientBuildInfo.buildVersion, -2499);
    }

    public static string GetClientVersionName()
    {
        return UnityClientBuildInfo.buildVersion;
    }
}
