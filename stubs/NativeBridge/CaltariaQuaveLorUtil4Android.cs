// Stand-in for the publisher's QuaveLor SDK bridge (net.telderix.u3dnative.CaltariaQuaveLorUtil4Android): login logs in this device's guest account, a payment comes back unpaid, Facebook is never connected, there are no free rewards; each result reaches QuaveLorSdkManager (on GMBS4UnityGolbal) by UnitySendMessage.
using SimpleJson;
using UnityEngine;

namespace net.telderix.u3dnative
{
	public static class CaltariaQuaveLorUtil4Android
	{
		const string Receiver = "GMBS4UnityGolbal";
		const string Accepted = "{\"errCode\":0}";

		static string Send(string method, JsonObject result)
		{
			UnityPlayer.UnitySendMessage(Receiver, method, result.ToString());
			return Accepted;
		}

		static JsonObject Success(bool success)
		{
			JsonObject json = new JsonObject();
			json["success"] = success;
			return json;
		}

		public static string callStartLogin(string argsJson)
		{
			JsonObject json = Success(true);
			json["userId"] = "guest_" + SystemInfo.deviceUniqueIdentifier;
			json["token"] = "guest";
			return Send("DoSDKLoginResult", json);
		}

		/// <summary>The store is not reached: the payment is cancelled, nothing is paid.</summary>
		public static string callStartPay(string argsJson)
		{
			JsonObject args = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonObject;
			object product;
			JsonObject json = Success(false);
			json["product"] = args != null && args.TryGetValue("product", out product) ? product : string.Empty;
			json["message"] = "cancelled";
			return Send("DoSDKPayResult", json);
		}

		public static string callConnectSocialFacebook(string argsJson) { return Send("DoSDKConnectSocialFacebookResult", Success(false)); }
		public static string callLoadConnectSocialFacebookName(string argsJson) { return Send("DoSDKLoadConnectSocialFacebookNameFacebookResult", new JsonObject()); }
		public static string callDisconnectSocialFacebook(string argsJson) { return Send("DoSDKDisconnectSocialFacebookResult", Success(true)); }
		public static string callFBDoShare(string argsJson) { return Send("DoSDKFBDoShareResult", Success(false)); }
		public static string callFBDoAppInvites(string argsJson) { return Send("DoSDKFBDoAppInvitesResult", Success(false)); }
		public static string callFBDoLikePage(string argsJson) { return Send("DoSDKFBDoLikePageResult", Success(false)); }

		public static string callQueryLikeStatus(string argsJson)
		{
			JsonObject json = new JsonObject();
			json["liked"] = false;
			return Send("DoSDKQueryLikeStatusResult", json);
		}

		/// <summary>The cross-promotion page is not shown; nothing answers back.</summary>
		public static string callStartMyMoreApp(string argsJson) { return Accepted; }

		public static string callCanShowFreeReward(string argsJson)
		{
			JsonObject json = new JsonObject();
			json["result"] = false;
			return Send("DoSDKCanShowFreeRewardResult", json);
		}

		public static string callQueryFreeRewardObjs(string argsJson)
		{
			JsonObject json = new JsonObject();
			json["data"] = new JsonArray();
			return Send("DoSDKQueryFreeRewardObjsResult", json);
		}

		public static string callDoFreeRewardClick(string argsJson) { return Send("DoSDKDoFreeRewardClickResult", Success(false)); }
		public static string callDoFreeRewardGet(string argsJson) { return Send("DoSDKDoFreeRewardGetResult", Success(false)); }
	}
}
