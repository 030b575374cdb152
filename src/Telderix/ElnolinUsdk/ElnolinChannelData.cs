using SimpleJson;
using UnityEngine;
using net.telderix.common;

namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// The game's bridge to the publisher's native kit (Elnolin USDK, an Android library): each call
	/// goes to the kit through the game's native bridge (UnityNativeProxy, Java class
	/// net.telderix.u3dnative.CaltariaElnolinUsdkUtil4Android), which passes the JSON on; the kit answers
	/// by calling the ElnolinUsdkManager callback of the answer by name (UnitySendMessage).
	/// </summary>
	public class ElnolinChannelData
	{
		/// <summary>
		/// The native bridge's class of the kit's calls.
		/// </summary>
		private const string KitClass = "CaltariaElnolinUsdkUtil";

		/// <summary>
		/// The app info passed to the kit with init, login, logout and register: the CP id, the app
		/// id and the package name.
		/// </summary>
		public static JsonObject GetAppInfo()
		{
			JsonObject json = new JsonObject();
			json.Add("cpid", WorldConfigUtil.GetAppCpId());
			json.Add("appId", GecaoshoulieGameManager.Instance.elnolinUsdkAppId);
			json.Add("appPkgName", Application.bundleIdentifier);
			return json;
		}

		private static void CallKit(string method, string json)
		{
			UnityNativeProxy.u3dNativeCallStaticMethod(KitClass, method, json);
		}

		public void USDK_init(string appInfoJson) { CallKit("USDK_init", appInfoJson); }

		public void USDK_login(string appInfoJson) { CallKit("USDK_login", appInfoJson); }

		public void USDK_reg(string appInfoJson) { CallKit("USDK_reg", appInfoJson); }

		public void USDK_logout(string appInfoJson) { CallKit("USDK_logout", appInfoJson); }

		/// <summary>
		/// The Google Play payment of an order (its product and the server's order number).
		/// </summary>
		public void USDK_googlepay(string orderJson) { CallKit("USDK_googlepay", orderJson); }

		public void USDK_fng_game_exit(string json) { CallKit("USDK_fng_game_exit", json); }

		/// <summary>
		/// The store price query of the products whose ids the JSON array lists.
		/// </summary>
		public void USDK_enterProduct(string productIdsJson) { CallKit("USDK_enterProduct", productIdsJson); }

		public void USDK_channelData(string json) { CallKit("USDK_channelData", json); }

		public void USDK_eventTracking(string json) { CallKit("USDK_eventTracking", json); }
	}
}
