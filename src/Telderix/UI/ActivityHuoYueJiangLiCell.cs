/*
 * Renders one row of an activity reward list from a Data object: a description, a
 * "[progress/target]" counter, a horizontal list of reward items and one button. Depending on the
 * state SetUI computes, the button either claims the reward through the panel's onClicked callback
 * with the row's contentId or jumps to the row's jumpUrl. Received rows swap the button for a
 * received marker. Awake resolves every child component the other methods use, so it has to run
 * before SetContent.
 */
using Telderix.Common;
using DG.Tweening;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.proto.SC;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Telderix.UI
{
    public class ActivityHuoYueJiangLiCell : UICell
    {
        /// <summary>
        /// Row data built by the owning panel; progress and needNums are compared by their first
        /// element only, and contentId is the id handed back to onClicked.
        /// </summary>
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
        }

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
        /// True only when the target is reached and the reward is not yet received; it decides
        /// whether a click claims or jumps.
        /// </summary>
        private bool satisfaitCondtion;

        private Data contentData;

        protected override void Awake()
        {
            base.Awake();
            this.list = base.transform.GetComponentInChildren<UIListHorizontal>();
            this.desc = MonoExt.GetChildComponent<Text>(base.transform, "Content/Cost/Head");
            this.progress = MonoExt.GetChildComponent<Text>(base.transform, "Content/Cost/Progress");
            Transform transform = base.transform.FindChild("Content/Get");
            this.getNode = transform.gameObject;
            this.getBtn = transform.GetComponent<Button>();
            MonoExt.AppendClick(this.getBtn, OnGetRewardOrFinder);
            this.getBtnText = MonoExt.GetChildComponent<Text>(base.transform, "Content/Get/Text");
            this.getBtnImage = this.getNode.GetComponent<Image>();
            this.getedNode = base.transform.FindChild("Content/Geted").gameObject;
            this.reachFlagImage = MonoExt.GetChildComponent<Image>(base.transform, "Bg/ReachFlag");
            this.currencyIconImage = MonoExt.GetChildComponent<Image>(base.transform, "Content/Cost/CurrencyIcon");
            // The currency icon is hidden for every row and never shown again here.
            this.currencyIconImage.gameObject.SetActive(false);
        }

        public override void SetContent(params object[] args)
        {
            this.contentData = (Data)args[0];
            // Reward entries are added to the horizontal list through its object pool.
            this.list.AddByObjectPool(this.contentData.rewards);
            this.SetUI();
            bool isReceived = this.contentData.isReceived;
            // A received row hides the button and shows the received marker instead.
            this.getNode.SetActive(!isReceived);
            this.getedNode.SetActive(isReceived);
        }

        /// <summary>
        /// Switches to the received look without new data; satisfaitCondtion keeps its previous
        /// value.
        /// </summary>
        public void SetReceived()
        {
            this.getNode.SetActive(false);
            this.getedNode.SetActive(true);
            this.reachFlagImage.enabled = false;
        }

        private void SetUI()
        {
            int num = this.contentData.progress[0];
            this.desc.text = this.contentData.contentDesc;
            // Example: progress 3 against a target of 5 shows "[3/5]" and leaves the claim state
            // off.
            this.progress.text = string.Format("[{0}/{1}]", num, this.contentData.needNums[0]);
            this.progress.enabled = true;
            // At 5 of 5 but already received this is false, so the row takes the jump-or-disabled
            // branch below.
            this.satisfaitCondtion = (num >= this.contentData.needNums[0] && !this.contentData.isReceived);
            if (this.satisfaitCondtion)
            {
                this.getBtnText.text = Localization.GetTextByKey("ling_qu_2218");
                this.getBtnImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange", SpriteModule.Common);
                this.getBtn.EnableUISelectable();
            }
            else
            {
                this.getBtnImage.sprite = SpriteManager.GetSprite("ui_common_anniu", SpriteModule.Common);
                // An unreached row with no jump target keeps the claim label but cannot be
                // pressed; with a jump target the label changes and the button stays active.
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
            // The reach flag uses the same test as satisfaitCondtion.
            this.reachFlagImage.enabled = (num >= this.contentData.needNums[0] && !this.contentData.isReceived);
        }

        private void OnGetRewardOrFinder()
        {
            // Claiming takes priority over jumping when both apply; if onClicked is null the click
            // does nothing.
            if (this.satisfaitCondtion)
            {
                Action<int> onClicked = this.contentData.onClicked;
                if (onClicked != null)
                {
                    onClicked(this.contentData.contentId);
                }
            }
            else if (!string.IsNullOrEmpty(this.contentData.jumpUrl))
            {
                GecaoshoulieGameManager.JumpTo(this.contentData.jumpUrl);
            }
        }
    }
}
