/*
 * Holds a constant event-name string whose value equals its own identifier.
 */
using UnityEngine;

namespace Telderix.Net
{
	public class TitleEvents
	{
		/// <summary>
		/// 称号大师信息改变
		/// </summary>
		public const string OnModifyTitleInfo = "OnModifyTitleInfo";

	}
}
