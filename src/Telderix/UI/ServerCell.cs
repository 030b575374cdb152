/*
 * One entry in the server list. SetContent reads a ZoneServerInfoWithStatus from args[0] and keeps
 * its zone id. It sets the name (with the player's level for servers that are neither READY nor
 * CLOSE), a status icon, a grey or white name colour, the opening time for READY servers, and a
 * recommended tag. Clicking closes the parent ServerListDialog and passes the stored id to
 * LoginWindow.SelectServer.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using Telderix.Common;


namespace Telderix.UI
{
	public class ServerCell : UICell
	{
		private Image stateImage;

		private CaltariaTextExt serverNameText;

		private CaltariaTextExt openTimeText;

		private Transform recommandTipTransform;

		private ButtonSimple button;

		private int serverId;

		protected override void Awake()
		{
			base.Awake();
			this.stateImage = base.transform.GetChildComponent<Image>("State");
			this.serverNameText = base.transform.GetChildComponent<CaltariaTextExt>("Root/Name");
			this.openTimeText = base.transform.GetChildComponent<CaltariaTextExt>("Root/Time");
			this.recommandTipTransform = base.transform.GetChildComponent<Transform>("Tip");
			this.button = base.transform.GetComponent<ButtonSimple>();
			this.button.AppendClick(new UnityEngine.Events.UnityAction(this.OnSelelectedServer));
		}

		public override void SetContent(params object[] args)
		{
			ZoneServerInfoWithStatus zoneServerInfoWithStatus = (ZoneServerInfoWithStatus)args[0];
			// Stored for the click handler; a click before any SetContent would send 0.
			this.serverId = zoneServerInfoWithStatus.zone_id;
			bool isRecommand = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.IsRecommandServer(this.serverId);
			this.serverNameText.SetText(zoneServerInfoWithStatus.zone_title);

			// The level suffix is added only for servers whose status is neither READY nor CLOSE,
			// and only when playerLevel > 0. For example, level 0 keeps just the zone_title set
			// above.
			if (zoneServerInfoWithStatus.serverStatus != ServerStatusEnum.STATUS_READY &&
				zoneServerInfoWithStatus.serverStatus != ServerStatusEnum.STATUS_CLOSE)
			{
				if (zoneServerInfoWithStatus.playerLevel > 0)
				{
					this.serverNameText.SetText(Localization.GetTextFormatEx("server_deng_ji_format", new object[]
					{
						zoneServerInfoWithStatus.zone_title,
						zoneServerInfoWithStatus.playerLevel
					}));
				}
			}

			this.stateImage.sprite = LoginUtil.GetServerStateIcon(zoneServerInfoWithStatus.serverStatus);
			this.openTimeText.gameObject.SetActive(zoneServerInfoWithStatus.serverStatus == ServerStatusEnum.STATUS_READY);
			// Uses the same status split as above: READY and CLOSE are grey, every other status is
			// white.
			this.serverNameText.txt.color = ((zoneServerInfoWithStatus.serverStatus != ServerStatusEnum.STATUS_READY && zoneServerInfoWithStatus.serverStatus != ServerStatusEnum.STATUS_CLOSE) ? Color.white : Color.grey);
			if (zoneServerInfoWithStatus.serverStatus == ServerStatusEnum.STATUS_READY)
			{
				// open_time is in Java-style milliseconds. It is converted to local time and split
				// into MM-dd and HH:mm for the kai_qi format.
				DateTime dateTime = UIMappings.ConvertJavaMillisecondsToLocal(zoneServerInfoWithStatus.open_time);
				string text = dateTime.ToString("MM-dd");
				string text2 = dateTime.ToString("HH:mm");
				this.openTimeText.SetText(Localization.GetTextFormatEx("kai_qi", true, new object[]
				{
					text,
					text2
				}));
			}
			this.recommandTipTransform.gameObject.SetActiveEfficiently(isRecommand);
		}

		private void OnSelelectedServer()
		{
			var serverListDialog = this.GetComponentInParent<ServerListDialog>();
			// The dialog is closed first, then the selection is forwarded. The GetWindow result is
			// used without a check, so a LoginWindow must exist.
			serverListDialog.Close();
			LoginWindow window = CaltariaWinManager.GetWindow<LoginWindow>();
			window.SelectServer(this.serverId);
		}
	}
}
