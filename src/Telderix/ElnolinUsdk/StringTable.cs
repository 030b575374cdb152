using net.telderix.common;
using Telderix.Common;

namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Text by key for the publisher kit dialogs, read from the game's localization table.
	/// </summary>
	public class StringTable : GecaoMonoBehaviourSingleton4UnityGolbal<StringTable>
	{
		public string GetString(string key)
		{
			return Localization.GetTextByKey(key);
		}
	}
}
