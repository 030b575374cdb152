// Stand-in for the native kit's web views (net.telderix.u3dnative.U3DNative4Android): each web view is kept as its settings (place, size, url, shown) and draws nothing, its settings printed on standard output ("[web view ID] {...}") where the device would show it; every call succeeds.
using System.Collections.Generic;
using SimpleJson;

namespace net.telderix.u3dnative
{
	public static class U3DNative4Android
	{
		static readonly Dictionary<string, JsonObject> webviews = new Dictionary<string, JsonObject>();
		static int lastId;

		/// <summary>Copies the call's settings onto its web view (made on first use) and answers success.</summary>
		static string Update(string id, string argsJson, params object[] more)
		{
			JsonObject view;
			if (!webviews.TryGetValue(id, out view)) webviews[id] = view = new JsonObject();
			JsonObject args = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonObject;
			if (args != null) foreach (KeyValuePair<string, object> kv in args) view[kv.Key] = kv.Value;
			for (int i = 0; i + 1 < more.Length; i += 2) view[(string)more[i]] = more[i + 1];
			System.Console.WriteLine("[web view " + id + "] " + view);
			JsonObject answer = new JsonObject();
			answer["errCode"] = 0;
			answer["webviewId"] = id;
			return answer.ToString();
		}

		static string IdOf(string argsJson)
		{
			JsonObject args = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonObject;
			object id;
			return args != null && args.TryGetValue("webviewId", out id) ? "" + id : string.Empty;
		}

		public static string CreateU3DWebView(string argsJson) { return Update("" + (++lastId), argsJson, "shown", true); }
		public static string U3DWebViewLoadUrl(string argsJson) { return Update(IdOf(argsJson), argsJson); }
		public static string setU3DWebViewPosition(string argsJson) { return Update(IdOf(argsJson), argsJson); }
		public static string setU3DWebViewWidth(string argsJson) { return Update(IdOf(argsJson), argsJson); }
		public static string setU3DWebViewHeight(string argsJson) { return Update(IdOf(argsJson), argsJson); }
		public static string hideU3DWebViewView(string argsJson) { return Update(IdOf(argsJson), argsJson, "shown", false); }
		public static string showU3DWebViewView(string argsJson) { return Update(IdOf(argsJson), argsJson, "shown", true); }
		/// <summary>The game's answer to a page's script call; the page keeps it as its last answer.</summary>
		public static string U3DWebViewjsCallBack(string argsJson) { return Update(IdOf(argsJson), "{}", "jsCallBack", argsJson); }
	}
}
