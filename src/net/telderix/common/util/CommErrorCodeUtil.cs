using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;

namespace net.telderix.common.util
{
	/// <summary>
	/// The text to show for a server error: the localized text of its message key, else the
	/// server's own message.
	/// </summary>
	public class CommErrorCodeUtil
	{
		public static string getCommErrorMsg(CommErrorInfo errInfo)
		{
			if (errInfo == null)
			{
				return string.Empty;
			}
			if (!string.IsNullOrEmpty(errInfo.errMegCode))
			{
				return Localization.GetTextByKey(errInfo.errMegCode);
			}
			return errInfo.errMsg;
		}
	}
}
