// Stand-in for the bridge to the publisher's native kit (Elnolin USDK, an Android library): the kit is not part of this build, so each call is answered here as the kit answers it.
using SimpleJson;
using UnityEngine;
using net.telderix.common;

namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// The calls into the publisher's native kit. Each call is answered at once through the
	/// ElnolinUsdkManager callback the kit calls by name: init succeeds; login and register log in
	/// this device's guest account; a Google Play payment is cancelled, so nothing is paid; logout
	/// and exit are confirmed; the store price query finds no products; reports (channel data,
	/// event tracking) get no answer.
	/// </summary>
	public class ElnolinChannelData
	{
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

		private static ElnolinUsdkManager Callback
		{
			get { return GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance; }
		}

		/// <summary>
		/// The kit's login answer for the guest account of this device.
		/// </summary>
		private static string GuestLoginJson()
		{
			JsonObject json = new JsonObject();
			json.Add("userId", "guest_" + SystemInfo.deviceUniqueIdentifier);
			json.Add("token", "guest");
			json.Add("extra", string.Empty);
			return json.ToString();
		}

		public void USDK_init(string appInfoJson)
		{
			Callback.DoUsdkOnInitSuccess(appInfoJson);
		}

		public void USDK_login(string appInfoJson)
		{
			Callback.DoUsdkOnLoginSuccess(GuestLoginJson());
		}

		public void USDK_reg(string appInfoJson)
		{
			Callback.DoUsdkOnLoginSuccess(GuestLoginJson());
		}

		public void USDK_logout(string appInfoJson)
		{
			Callback.DoUsdkLogoutRet(appInfoJson);
		}

		/// <summary>
		/// The payment is cancelled; the answer carries the order number of the order.
		/// </summary>
		public void USDK_googlepay(string orderJson)
		{
			JsonObject order = SimpleJson.SimpleJson.DeserializeObject(orderJson) as JsonObject;
			JsonObject answer = new JsonObject();
			object orderNo;
			answer.Add("orderNo", order != null && order.TryGetValue(PurchaseConstants.PRODUCT_ORDER_NO, out orderNo) ? orderNo : string.Empty);
			Callback.DoUsdkOnPayCancel(answer.ToString());
		}

		public void USDK_fng_game_exit(string json)
		{
			Callback.DoUsdkOnExitGame(json);
		}

		/// <summary>
		/// The store price query: no product is found, so the answer is an empty list.
		/// </summary>
		public void USDK_enterProduct(string productIdsJson)
		{
			Callback.DoUsdGetGooglePrice(new JsonArray().ToString());
		}

		public void USDK_channelData(string json)
		{
		}

		public void USDK_eventTracking(string json)
		{
		}
	}
}
