/*
 * Holds one event-name constant for a change of the displayed assistant; its string equals its
 * member name.
 */
using UnityEngine;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.assistant;
using Telderix.DataCenter;
using Telderix.Net;

namespace Telderix.Net
{
	public static class AssistantEvents
	{
		/// <summary>
		/// 助手改变显示此消息receiver
		/// </summary>
		public const string DisplayAssistantChanged = "DisplayAssistantChanged";
	}
}
