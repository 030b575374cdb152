using UnityEngine;

namespace Telderix.ElnolinUsdk
{
    public partial class TaiqiiOSUQAdUtil
    {
        public TaiqiiOSUQAdUtil()
        {
        }

        public static void UqAdSetDebugMode(bool mode)
		{
			#if !UNITY_EDITOR && UNITY_IPHONE
            Debuger.MahjongLog("TaiqiiOSUQAdUtil|UqAdSetDebugMode|callUQAdSetDebugMode|mode=" + mode);
            callUQAdSetDebugMode(mode);
            #else
            Debug.LogError ("非iOS平台不运行|UqAdSetDebugMode" + mode);
            #endif
        }

        public static void UqAdTrackEvent(UqAdEventType evtType, string argument)
        {
			#if !UNITY_EDITOR && UNITY_IPHONE
            Debuger.MahjongLog("TaiqiiOSUQAdUtil|UqAdTrackEvent|callUQTrackEvent|evtType=" + evtType);
            callUQTrackEvent((int)evtType, argument);
			#else
			Debug.LogError ("非iOS平台不运行|UqAdTrackEvent");
			#endif
        }

        public static void UqAdTrackPayEvent(string productId, double price, int amount, string name, string currency)
        {
			#if !UNITY_EDITOR && UNITY_IPHONE
            Debuger.MahjongLog("TaiqiiOSUQAdUtil|UqAdTrackEvent|callUQTrackPayEvent|productId=" + productId);
            callUQTrackPayEvent(productId, price, amount, name, currency);
            #else
            Debug.LogError ("非iOS平台不运行|UqAdTrackEvent");
            #endif
        }
    }
}
