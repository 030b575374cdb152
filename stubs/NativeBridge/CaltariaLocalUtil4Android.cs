// Stand-in for the native kit's device utilities (net.telderix.u3dnative.CaltariaLocalUtil4Android): plain local device info, the machine's locale, a clipboard kept in memory, no intro video and nothing to unzip.
using System.Globalization;
using SimpleJson;
using UnityEngine;

namespace net.telderix.u3dnative
{
	public static class CaltariaLocalUtil4Android
	{
		static string clipboard = string.Empty;

		static string Answer(string key, object value)
		{
			JsonObject json = new JsonObject();
			json[key] = value;
			return json.ToString();
		}

		/// <summary>The machine's culture; the C/POSIX locale (no culture) counts as en-US.</summary>
		static CultureInfo Culture()
		{
			string name = CultureInfo.CurrentCulture.Name;
			return CultureInfo.CreateSpecificCulture(name.Length == 0 ? "en-US" : name);
		}

		public static string GetDeviceModel(string argsJson) { return Answer("Model", "Stand-in"); }
		public static string GetDeviceIMEI(string argsJson) { return Answer("IMEI", SystemInfo.deviceUniqueIdentifier); }
		public static string GetDeviceWifiMac(string argsJson) { return Answer("WifiMac", "02:00:00:00:00:00"); }
		public static string GetDeviceIDFA(string argsJson) { return Answer("IDFA", "00000000-0000-0000-0000-000000000000"); }
		public static string GetDeviceIDFV(string argsJson) { return Answer("IDFV", SystemInfo.deviceUniqueIdentifier); }
		public static string GetDeviceLocalUUID(string argsJson) { return Answer("LocalUUID", SystemInfo.deviceUniqueIdentifier); }

		public static string GetLocaleLanguageCode(string argsJson) { return Answer("code", Culture().TwoLetterISOLanguageName); }
		public static string GetLocaleCountryCode(string argsJson) { return Answer("code", new RegionInfo(Culture().Name).TwoLetterISORegionName); }
		public static string GetLocaleCurrencyCode(string argsJson) { return Answer("code", new RegionInfo(Culture().Name).ISOCurrencySymbol); }

		/// <summary>The stand-in app carries no signing certificate.</summary>
		public static string GetAppSginStr(string argsJson) { return Answer("code", "unsigned"); }

		public static string GetAppInfo(string argsJson)
		{
			JsonObject json = new JsonObject();
			json["packageName"] = Application.bundleIdentifier;
			json["versionName"] = Application.version;
			return json.ToString();
		}

		public static string GetSystemInfo(string argsJson)
		{
			JsonObject json = new JsonObject();
			json["Model"] = "Stand-in";
			json["language"] = Culture().Name;
			return json.ToString();
		}

		public static string GetTextFromClipboard(string argsJson) { return Answer("code", clipboard); }

		public static string SetTextToClipboard(string argsJson)
		{
			JsonObject args = SimpleJson.SimpleJson.DeserializeObject(argsJson) as JsonObject;
			object text;
			clipboard = args != null && args.TryGetValue("text", out text) && text != null ? text.ToString() : string.Empty;
			return Answer("code", 0);
		}

		/// <summary>There is no intro video: it counts as seen, and none plays.</summary>
		public static string GetCgFinishFlag(string argsJson) { return Answer("cgFlag", true); }
		public static string PlayCgLoop(string argsJson) { return Answer("cgFlag", false); }

		/// <summary>Nothing needs unzipping: the call succeeds at once and the unzip counts as finished.</summary>
		public static string unZipCaltariaRes(string argsJson) { return Answer("errCode", 0); }
		public static string GetUnZipCaltariaResFlag(string argsJson) { return Answer("unZipCaltariaResFlag", true); }
	}
}
