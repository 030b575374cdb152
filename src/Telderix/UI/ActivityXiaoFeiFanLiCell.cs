/*
 * Draws one spend-rebate task row: its reward list, description, progress against a target, and a
 * button that either claims the reward or jumps elsewhere. Awake binds the children once and hides
 * the currency icon until SetContent supplies data. SetContent then calls SetUI, which uses
 * progress and isReceived to decide whether the task can be claimed. A click reports contentId
 * through onClicked when the task can be claimed; otherwise it follows jumpUrl if one is set.
 * SetReceived switches the row to its claimed look without needing new data.
 */
using Telderix.Common;
using net.telderix.common;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
	public class ActivityXiaoFeiFanLiCell : UICell
	{
		private UIListHorizontal list;

		private Text desc;

		private Text progress;

		private GameObject getNode;

		private GameObject getedNode;

		private Button getBtn;

		private Text getBtnText;

		private Image getBtnImage;

		private Image reachFlagImage;

		private Image currencyIconImage;

		/// <summary>
		/// True only when progress has reached the target and the reward has not yet been received.
		/// SetUI sets it and the click handler reads it.
		/// </summary>
		private bool satisfaitCondtion;

		private ActivityXiaoFeiFanLiCell.Data contentData;

		public ActivityXiaoFeiFanLiCell()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			this.list = base.transform.GetComponentInChildren<UIListHorizontal>();
			this.desc = MonoExt.GetChildComponent<Text>(base.transform, "Content/Cost/Head");
			this.progress = MonoExt.GetChildComponent<Text>(base.transform, "Content/Cost/Progress");
			Transform getTransform = base.transform.FindChild("Content/Get");
			this.getNode = getTransform.gameObject;
			this.getBtn = getTransform.GetComponent<Button>();
			MonoExt.AppendClick(this.getBtn, new UnityAction(this.OnGetRewardOrFinder));
			this.getBtnText = MonoExt.GetChildComponent<Text>(base.transform, "Content/Get/Text");
			this.getBtnImage = this.getNode.GetComponent<Image>();
			this.getedNode = base.transform.FindChild("Content/Geted").gameObject;
			this.reachFlagImage = MonoExt.GetChildComponent<Image>(base.transform, "Bg/ReachFlag");
			this.currencyIconImage = MonoExt.GetChildComponent<Image>(base.transform, "Content/Cost/CurrencyIcon");
			this.currencyIconImage.gameObject.SetActive(false);
		}

		/// <summary>
		/// When the task cannot be claimed and jumpUrl is empty, a click does nothing.
		/// </summary>
		private void OnGetRewardOrFinder()
		{
			if (this.satisfaitCondtion)
			{
				if (this.contentData.onClicked != null)
				{
					this.contentData.onClicked(this.contentData.contentId);
				}
			}
			else if (!string.IsNullOrEmpty(this.contentData.jumpUrl))
			{
				GecaoshoulieGameManager.JumpTo(this.contentData.jumpUrl);
			}
		}

		public override void SetContent(params object[] args)
		{
			this.contentData = (ActivityXiaoFeiFanLiCell.Data)args[0];
			this.list.AddByObjectPool(this.contentData.rewards);
			this.currencyIconImage.gameObject.SetActive(true);
			this.SetUI();
			bool isReceived = this.contentData.isReceived;
			this.getNode.SetActive(!isReceived);
			this.getedNode.SetActive(isReceived);
		}

		/// <summary>
		/// Unlike SetContent, this also hides the reach flag and leaves the claim button's sprite
		/// and label as they were.
		/// </summary>
		public void SetReceived()
		{
			this.getNode.SetActive(false);
			this.getedNode.SetActive(true);
			this.reachFlagImage.enabled = false;
		}

		private void SetUI()
		{
			// Only the first entry of progress and of needNums is used. For example, progress 3
			// with need 5 shows [3/5] and leaves the task unclaimable.
			int num = this.contentData.progress[0];
			this.desc.text = this.contentData.contentDesc;
			this.progress.text = string.Format("[{0}/{1}]", num, this.contentData.needNums[0]);
			this.progress.enabled = true;
			this.satisfaitCondtion = (num < this.contentData.needNums[0] ? false : !this.contentData.isReceived);
			if (!this.satisfaitCondtion)
			{
				this.getBtnImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
				// Without a jump target, the button keeps the claim label but is disabled; with
				// one, it becomes an enabled go button.
				if (string.IsNullOrEmpty(this.contentData.jumpUrl))
				{
					this.getBtnText.text = Localization.GetTextByKey("ling_qu_2218");
					this.getBtn.DisableUISelectable();
				}
				else
				{
					this.getBtnText.text = Localization.GetTextByKey("armyGroup_go");
					this.getBtn.EnableUISelectable();
				}
			}
			else
			{
				this.getBtnText.text = Localization.GetTextByKey("ling_qu_2218");
				this.getBtnImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
				this.getBtn.EnableUISelectable();
			}
			// The reach flag uses the same test as satisfaitCondtion.
			this.reachFlagImage.enabled = (num < this.contentData.needNums[0] ? false : !this.contentData.isReceived);
		}

		public class Data
		{
			public int contentId;

			public int contentType;

			public string contentDesc;

			public string jumpUrl;

			public bool isReceived;

			public int[] needNums;

			public int[] conditionTypes;

			public int[] progress;

			public List<RewardEntity> rewards;

			public Action<int> onClicked;

			public Data()
			{
			}
		}
	}
}
