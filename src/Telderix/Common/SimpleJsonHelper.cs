using System.Collections.Generic;
using SimpleJson;

namespace Telderix.Common
{
	/// <summary>
	/// Builds the JSON text passed to the native kits.
	/// </summary>
	public static class SimpleJsonHelper
	{
		/// <summary>
		/// The strings as a JSON array, in list order, e.g. ["a","b"].
		/// </summary>
		public static string toStringFromListString(List<string> list)
		{
			JsonArray array = new JsonArray();
			for (int i = 0; i < list.Count; i++)
			{
				array.Add(list[i]);
			}
			return array.ToString();
		}
	}
}
