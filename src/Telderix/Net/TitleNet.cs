/*
 * Sends title requests to activate, mount, unmount and query titles, and hands each cast reply to
 * the global TitleManager singleton. Each request method only queues its task with
 * ProtoBufRPCUtil.addReqTask and returns, and results arrive later through the private handlers.
 * The class holds no state.
 */
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.title;
using net.telderix.common.util;
using net.telderix.common;
using ProtoBuf;
using Telderix.UI;

namespace Telderix.Net
{
	public class TitleNet
	{
		public TitleNet()
		{
		}

		/// <summary>
		/// 称号大师激活
		/// </summary>
		public void RequestTitleAtiveTitle(int titleId)
		{
			TitleAtiveTitleProtoBufRequest req = new TitleAtiveTitleProtoBufRequest ();
			// The titleId is forwarded unchanged, and nothing here checks it against known titles.
			req.titleId = titleId;
			ProtoBufRPCUtil.addReqTask (req, HandleTitleAtiveTitleProtoBufResponse);
		}

		private void HandleTitleAtiveTitleProtoBufResponse (IExtensible obj)
		{
			// A reply of another type becomes null through the as-cast and is passed to the
			// manager as is.
			TitleAtiveTitleProtoBufResponse response = obj as TitleAtiveTitleProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.HandleTitleAtiveTitle( response );
		}

		/// <summary>
		/// 佩戴称号
		/// </summary>
		public void RequestTitleMountTitle(int titleId)
		{
			TitleMountTitleProtoBufRequest req = new TitleMountTitleProtoBufRequest ();
			req.titleId = titleId;
			ProtoBufRPCUtil.addReqTask (req, HandleTitleMountTitleProtoBufResponse);
		}

		private void HandleTitleMountTitleProtoBufResponse (IExtensible obj)
		{
			TitleMountTitleProtoBufResponse response = obj as TitleMountTitleProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.HandleTitleMountTitle( response );
		}

		/// <summary>
		/// 取消称号
		/// </summary>
		public void RequestTitleUnMountTitle()
		{
			// Unlike mount, this request sends no titleId, so it names no particular title.
			TitleUnMountTitleProtoBufRequest req = new TitleUnMountTitleProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTitleUnMountTitleProtoBufResponse);
		}

		private void HandleTitleUnMountTitleProtoBufResponse (IExtensible obj)
		{
			TitleUnMountTitleProtoBufResponse response = obj as TitleUnMountTitleProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.HandleTitleUnMountTitle( response );
		}

		/// <summary>
		/// 查看称号大师
		/// </summary>
		public void RequestTitleGetPlayerTitleInfo()
		{
			// No fields are set, so the request carries no player identifier.
			TitleGetPlayerTitleInfoProtoBufRequest req = new TitleGetPlayerTitleInfoProtoBufRequest ();
			ProtoBufRPCUtil.addReqTask (req, HandleTitleGetPlayerTitleInfoProtoBufResponse);
		}

		private void HandleTitleGetPlayerTitleInfoProtoBufResponse (IExtensible obj)
		{
			TitleGetPlayerTitleInfoProtoBufResponse response = obj as TitleGetPlayerTitleInfoProtoBufResponse;
			GecaoMonoBehaviourSingleton4UnityGolbal<TitleManager>.Instance.HandleTitleGetPlayerTitleInfo( response );
		}
	}
}
