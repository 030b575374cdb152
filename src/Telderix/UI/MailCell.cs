/*
 * Renders one row of the mail list and passes clicks to the enclosing MailPanel. SetContent reads
 * a TsocialMail4ProtoV2 from args[0] and shows its read status, title, sender and attachment
 * marker. It then asks the parent panel which mail id is open to decide whether the selected icon
 * is visible. Clicking the row calls MailPanel.OpenMail with this row's id.
 */
using net.telderix.gecaoshoulie.mgameproto.social;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class MailCell : UICell
	{
		const string kOpenMail = "ui_common_yichakan";
		const string kCloseMail = "ui_common_weichakan";

		Image icon;
		Text title;
		Text sender;
		Image tip;
		Image attachTip;
		Image selectedIconImage;

		TsocialMail4ProtoV2 mailEntity;

		public MailCell()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			icon = transform.GetChildComponent<Image>("Content/Icon");
			title = transform.GetChildComponent<Text>("Content/Name");
			sender = transform.GetChildComponent<Text>("Content/Sender");
			tip = transform.GetChildComponent<Image>("Content/Tip");
			attachTip = transform.GetChildComponent<Image>("Content/Attachment");
			selectedIconImage = transform.GetChildComponent<Image>("Content/SelectedIcon");

			transform.GetComponent<ButtonSimple>().AppendClick(OpenMail);

			// Cells start unselected until SetContent compares them against the panel's open mail.
			SetReadState(false);
		}

		public override void SetContent(params object[] args)
		{
			mailEntity = (TsocialMail4ProtoV2)args[0];
			// An emailReadStatus above zero picks kOpenMail; zero picks kCloseMail and also shows
			// the tip below.
			icon.sprite = SpriteManager.GetSprite(mailEntity.emailReadStatus > 0 ? kOpenMail : kCloseMail, SpriteModule.Common);
			title.text = mailEntity.emailTitle;
			sender.text = mailEntity.addresser;
			tip.enabled = mailEntity.emailReadStatus == 0;
			attachTip.enabled = mailEntity.attachmentSource != 0;

			MailPanel parent = transform.GetComponentInParent<MailPanel>();
			// GetReadingMailId returns -1 when no mail is open, so then no cell is selected.
			bool selected = parent.GetReadingMailId() == mailEntity.emailId;
			SetReadState(selected);
		}

		void OpenMail()
		{
			MailPanel parent = transform.GetComponentInParent<MailPanel>();
			parent.OpenMail(mailEntity.emailId);
		}

		void SetReadState(bool readed)
		{
			selectedIconImage.gameObject.SetActive(readed);
		}
	}
}
