using UnityEngine;

namespace Telderix.DataCenter
{
	/// <summary>
	/// DataCenter调用
	/// </summary>
	public interface CaltariaDataCenterEnable
	{
		/// <summary>
		/// 注册监听DataCenter发出的消息
		/// </summary>
		void RegisterEvents();

		/// <summary>
		/// 注销监听DataCenter发出的消息
		/// </summary>
		void UnregisterEvents();
	}
}
