using UnityEngine;

namespace Telderix.Net
{
	/// <summary>
	/// Event name strings, kept in the Telderix.Net namespace.
	/// </summary>
	public class TrialEvents
	{
		/// <summary>
		/// 试炼系统关卡信息收到了
		/// </summary>
		public const string TrialInfosReceived = "TrialInfosReceived";

	}
}
