using UnityEngine;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.login;
using Telderix.UI;

namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// The server side of a login through the publisher kit: the login request waiting for its
	/// reply, and what the reply does.
	/// </summary>
	public static class LoginbyElnolinUsdkManager
	{
		/// <summary>
		/// The kit login request sent last, until its reply arrives; null when none is waiting.
		/// </summary>
		public static ProtoBufRPCUtil.ProtoBufTask lastElnolinTask;

		/// <summary>
		/// Handles the reply as the other publisher logins do: a forced app update stops here;
		/// otherwise the announcement, then the server lists are stored and OnLoginSucResult is
		/// raised.
		/// </summary>
		public static void LoginbyElnolinSDKIn(LoginbyElnolinUsdkProtoBufResponse response)
		{
			lastElnolinTask = null;
			if (response == null || response.loginedResult == null)
			{
				Debug.LogError("LoginbyElnolinSDKIn|Null For loginedResult");
				return;
			}

			//客户端本地强制更新Android
			if (LoginUtil.CheckForceUpdateAppVersion(response.loginedResult.clientVersionUpdateConfig))
			{
				return;
			}

			LoginManager.Instance.SetLoginedAnnouncementData(response.loginedResult.worldNotify);
			LoginManager.Instance.HandleResponseLogin(response.loginedResult);
		}
	}
}
