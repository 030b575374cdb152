/*
 * Holds string names for mail events: replies to fetching one attachment or all attachments, to
 * removing one mail or all mails, and to reading a mail. It also holds notices that the list was
 * pushed, that its count changed, and that a mail was read, fetched or deleted. Each value is the
 * member's own name. Reply names and notice names are separate constants, so ReadMailResult and
 * OnReadMail are two distinct events.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.social;
using Telderix.Common;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.shop;
using net.telderix.common.uihelpers;
using Telderix.UI;

namespace Telderix.Net{
	public static class SocialEvents
	{
		 /// <summary>
		/// 收到获取邮件附件的回复
		/// </summary>
		public const string GetMailAttachmentResult = "GetMailAttachmentResult";

		/// <summary>
		/// 收到获取全部邮件附件的回复
		/// </summary>
		public const string GetMailAttachmentAllResult = "GetMailAttachmentAllResult";

		/// <summary>
		/// 收到删除全部邮件的回复
		/// </summary>
		public const string RemoveAllMailResult = "RemoveAllMailResult";

		/// <summary>
		/// 收到删除邮件的回复
		/// </summary>
		public const string RemoveMailResult = "RemoveMailResult";

		/// <summary>
		/// 收到读取邮件的回复
		/// </summary>
		public const string ReadMailResult = "ReadMailResult";

		/// <summary>
		///   显示邮箱获取附件的结果
		/// </summary>
		public const string ShowMailGetAttachments = "ShowMailGetAttachments";

		/// <summary>
		/// 邮件列表有更新
		/// </summary>
		public const string OnReceiveMailsPusing = "OnReceiveMailsPusing";
		//邮件数量有变化
		public const string OnMailListChanged = "OnMailListChanged";
		//-- 邮箱文档已读
		public const string OnReadMail = "OnReadMail";
		//-- 获取邮箱文档到背包
		public const string OnFetchMail = "OnFetchMail";
		//-- 删除文档
		public const string OnDeleteMail = "OnDeleteMail";
	}
}
