using System.Collections.Generic;
using UnityEngine;

namespace net.telderix.common.util
{
	/// <summary>
	/// The device and build facts the client reports to the server, keyed "Class.member" by where
	/// each value comes from.
	/// </summary>
	public class ClientInfoUtil
	{
		public static Dictionary<string, string> getClientInfoMap()
		{
			Dictionary<string, string> map = new Dictionary<string, string>();
			map["SystemInfo.deviceModel"] = SystemInfo.deviceModel;
			map["SystemInfo.deviceName"] = SystemInfo.deviceName;
			map["SystemInfo.deviceUniqueIdentifier"] = SystemInfo.deviceUniqueIdentifier;
			map["SystemInfo.operatingSystem"] = SystemInfo.operatingSystem;
			map["SystemInfo.graphicsDeviceName"] = SystemInfo.graphicsDeviceName;
			map["Application.platform"] = Application.platform.ToString();
			map["Application.bundleIdentifier"] = Application.bundleIdentifier;
			map["Application.unityVersion"] = Application.unityVersion;
			map["UnityClientBuildInfo.buildVersion"] = UnityClientBuildInfo.buildVersion;
			map["UnityClientBuildInfo.buildDate"] = UnityClientBuildInfo.buildDate;
			return map;
		}
	}
}
