// Stand-in for the native kit's in-app purchase bridge (net.telderix.u3dnative.CaltariaIAPUtil4Android): a purchase comes back unpaid (cancelled) by UnitySendMessage to GecaoshoulieGameManager's showIAPErrorMsg; there are no receipts to report again.
using SimpleJson;

namespace net.telderix.u3dnative
{
	public static class CaltariaIAPUtil4Android
	{
		public static string buyProduct(string argsJson)
		{
			JsonObject args = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonObject;
			object productId;
			JsonObject json = new JsonObject();
			json["productId"] = args != null && args.TryGetValue("productId", out productId) ? productId : string.Empty;
			json["errMsg"] = "cancelled";
			UnityPlayer.UnitySendMessage("GMBS4UnityGolbal", "showIAPErrorMsg", json.ToString());
			return "{\"errCode\":0}";
		}

		public static string retryReportIAPTransactionReceipt(string argsJson)
		{
			JsonObject json = new JsonObject();
			json["errCode"] = 0;
			json["count"] = 0;
			return json.ToString();
		}
	}
}
