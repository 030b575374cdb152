using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;

namespace net.telderix.common.util
{
	/// <summary>
	/// The login server list: kept in PlayerPrefs under LOGIN_SERVER_LIST_KEY as "ip:port" entries
	/// joined by ';' (saved from each login response), the first entry being the one to connect to.
	/// With no list saved, the address in GecaoshoulieGameManager.localServerIp/localServerPort.
	/// </summary>
	public class GameServerPortUtil
	{
		public const string LOGIN_SERVER_LIST_KEY = "GameServerPortUtil.loginServerList";

		public static StringIntMapEntry currentLoginServer()
		{
			string saved = PlayerPrefs.GetString(LOGIN_SERVER_LIST_KEY, string.Empty);
			string[] entries = saved.Split(';');
			for (int i = 0; i < entries.Length; i++)
			{
				int colon = entries[i].LastIndexOf(':');
				int port;
				if (colon > 0 && int.TryParse(entries[i].Substring(colon + 1), out port))
				{
					StringIntMapEntry entry = new StringIntMapEntry();
					entry.key = entries[i].Substring(0, colon);
					entry.value = port;
					return entry;
				}
			}
			StringIntMapEntry local = new StringIntMapEntry();
			local.key = GecaoshoulieGameManager.localServerIp;
			local.value = GecaoshoulieGameManager.localServerPort;
			return local;
		}

		public static void SaveLoginServerList(List<StringIntMapEntry> ipPortList)
		{
			List<string> entries = new List<string>();
			for (int i = 0; i < ipPortList.Count; i++)
			{
				if (ipPortList[i] != null && !string.IsNullOrEmpty(ipPortList[i].key))
				{
					entries.Add(ipPortList[i].key + ":" + ipPortList[i].value);
				}
			}
			PlayerPrefs.SetString(LOGIN_SERVER_LIST_KEY, string.Join(";", entries.ToArray()));
			PlayerPrefs.Save();
		}
	}
}
