// Stand-in for the publisher's Elnolin kit (USDK) behind the game's native bridge (net.telderix.u3dnative.CaltariaElnolinUsdkUtil4Android): init succeeds; login and register log in this device's guest account; logout is confirmed and told of (the kit's logout notice), exit is confirmed; the store's price query lists each product asked at one stand-in price, at once; a Google Play payment is cancelled, so nothing is paid; reports get no answer. Each answer reaches ElnolinUsdkManager (on GMBS4UnityGolbal) by UnitySendMessage.
using SimpleJson;
using UnityEngine;

namespace net.telderix.u3dnative
{
	public static class CaltariaElnolinUsdkUtil4Android
	{
		const string Receiver = "GMBS4UnityGolbal";
		const string Accepted = "{\"errCode\":0}";

		static string Send(string method, string json)
		{
			UnityPlayer.UnitySendMessage(Receiver, method, json);
			return Accepted;
		}

		static string GuestLogin()
		{
			JsonObject json = new JsonObject();
			json["userId"] = "guest_" + SystemInfo.deviceUniqueIdentifier;
			json["token"] = "guest";
			json["extra"] = string.Empty;
			return json.ToString();
		}

		public static string USDK_init(string argsJson) { return Send("DoUsdkOnInitSuccess", argsJson); }
		public static string USDK_login(string argsJson) { return Send("DoUsdkOnLoginSuccess", GuestLogin()); }
		public static string USDK_reg(string argsJson) { return Send("DoUsdkOnLoginSuccess", GuestLogin()); }
		/// <summary>The logout is confirmed, then the kit tells of it as it does of a logout made in its own screens.</summary>
		public static string USDK_logout(string argsJson)
		{
			Send("DoUsdkLogoutRet", argsJson);
			return Send("DoUsdkOnSetLogout", argsJson);
		}
		public static string USDK_fng_game_exit(string argsJson) { return Send("DoUsdkOnExitGame", argsJson); }

		/// <summary>The store is not reached: the payment of the order is cancelled, nothing is paid.</summary>
		public static string USDK_googlepay(string argsJson)
		{
			JsonObject order = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonObject;
			object orderNo;
			JsonObject json = new JsonObject();
			json["orderNo"] = order != null && order.TryGetValue("orderNo", out orderNo) ? orderNo : string.Empty;
			return Send("DoUsdkOnPayCancel", json.ToString());
		}

		/// <summary>Each product asked (a JSON array of ids) as the store lists it: its id as its title, at US$0.99, with no description; the listing is at hand, so it is answered at once.</summary>
		public static string USDK_enterProduct(string argsJson)
		{
			JsonArray asked = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonArray ?? new JsonArray();
			JsonArray products = new JsonArray();
			foreach (object id in asked)
			{
				JsonObject product = new JsonObject();
				product["productId"] = "" + id;
				product["type"] = "inapp";
				product["title"] = "" + id;
				product["description"] = string.Empty;
				product["price"] = 0.99;
				product["priceText"] = "US$0.99";
				products.Add(product);
			}
			GameObject receiver = GameObject.Find(Receiver);
			if (receiver != null) receiver.SendMessage("DoUsdGetGooglePrice", products.ToString());
			return Accepted;
		}

		public static string USDK_channelData(string argsJson) { return Accepted; }
		public static string USDK_eventTracking(string argsJson) { return Accepted; }
	}
}
