/*
 * A tab button in the server list: either the my-servers entry or a named zone group, chosen by
 * Data.isMyServerMode. Clicking asks the parent ServerListDialog to show the player's servers or
 * the server list for the stored group index.
 */
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

namespace Telderix.UI
{
	public class ServerZoneGroupCell : UICell
	{
		private CaltariaTextExt serverGroupText;

		private ServerZoneGroupCell.Data cellData;

		protected override void Awake()
		{
			base.Awake();
			// Takes the label from child index 0, so the text must be the first child.
			this.serverGroupText = base.transform.GetChildComponent<CaltariaTextExt>(0);
			base.transform.GetComponent<ButtonSimple>().AppendClick(new UnityEngine.Events.UnityAction(this.OnShowServerPanel));
		}

		public override void SetContent(params object[] args)
		{
			this.cellData = (ServerZoneGroupCell.Data)args[0];
			if (this.cellData.isMyServerMode)
			{
				this.serverGroupText.SetLocaleKey("wo_de_fu_wu_qi");
				return;
			}
			this.serverGroupText.SetText(this.cellData.zoneSeverInfoGroup.groupName);
		}

		private void OnShowServerPanel()
		{
			var serverListDialog = base.GetComponentInParent<ServerListDialog>();
			// cellData is set only by SetContent, so a click before SetContent finds it null.
			if (this.cellData.isMyServerMode)
			{
				serverListDialog.ShowMyServerPanel(false);
				return;
			}
			serverListDialog.ShowServerList(this.cellData.groupIndex, this);
		}
		/// <summary>
		/// Per-cell payload; zoneSeverInfoGroup is read only when isMyServerMode is false.
		/// </summary>
		public class Data
		{
			public int groupIndex;
			public net.telderix.gecaoshoulie.mgameproto.login.ZoneSeverInfoGroup zoneSeverInfoGroup;
			public bool isMyServerMode;
		}
	}
}
