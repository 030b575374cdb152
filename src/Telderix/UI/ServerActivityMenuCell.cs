/*
 * Represents one entry in the server-activity menu: an icon, title, hot badge, red point and
 * selection marker for a ServerActivityMenuItem. Init binds the children and wires the button to
 * OnClicked, which hands this cell to the callback taken from the item in SetContent. SetContent
 * always clears the selection flag, so the owner calls SetSelection afterward to mark the chosen
 * entry.
 */
using Telderix.UI.RedPoint;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ServerActivityMenuCell : UICell
	{
		public Action<ServerActivityMenuCell> onClicked;

		public ServerActivityMenuItem activityMenuItem;

		private Transform tran;

		private Image iconImage;

		private Text titleText;

		private GameObject selectionFlag;

		private ActivityItemRedPoint redPoint;

		private Image redPointImage;

		private Image hotImage;

		public ServerActivityMenuCell()
		{
		}

		private void OnClicked()
		{
			if (this.onClicked != null)
			{
				this.onClicked(this);
			}
		}

		private void OnDisable()
		{
			// Hides the red-point image while the cell is inactive; SetContent re-enables the
			// red-point component.
			if (this.redPointImage != null)
			{
				this.redPointImage.enabled = false;
			}
		}

		protected override void Init()
		{
			this.tran = base.transform;
			this.iconImage = MonoExt.GetChildComponent<Image>(this.tran, "Icon");
			this.titleText = MonoExt.GetChildComponent<Text>(this.tran, "Title");
			this.selectionFlag = this.tran.Find("Sel").gameObject;
			MonoExt.AppendClick(this.tran.GetComponent<Button>(), new UnityEngine.Events.UnityAction(this.OnClicked));
			this.redPoint = MonoExt.GetChildComponent<ActivityItemRedPoint>(this.tran, "RedPoint");
			this.redPointImage = MonoExt.GetChildComponent<Image>(this.tran, "RedPoint");
			this.hotImage = MonoExt.GetChildComponent<Image>(this.tran, "HotImage");
		}

		public override void SetContent(params object[] args)
		{
			this.activityMenuItem = (ServerActivityMenuItem)args[0];
			this.onClicked = this.activityMenuItem.onClicked;
			this.iconImage.sprite = SpriteManager.GetSprite(this.activityMenuItem.icon, SpriteModule.Activity);
			// Resizes the icon rect to the new sprite's pixel size.
			this.iconImage.SetNativeSize();
			this.titleText.text = this.activityMenuItem.name;
			this.selectionFlag.SetActive(false);
			// Binds the red point to this activity's id and type.
			this.redPoint.SetActivityType(this.activityMenuItem.id, this.activityMenuItem._type);
			this.redPoint.enabled = true;
			this.hotImage.enabled = this.activityMenuItem.isHot;
		}

		public void SetSelection()
		{
			this.selectionFlag.SetActive(true);
		}

		public void CancelSelection()
		{
			this.selectionFlag.SetActive(false);
		}
	}
}
