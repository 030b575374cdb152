/*
 * Draws one row of a reward list from a Data object: a description, a "[progress/need]" counter, a
 * horizontal strip of rewards and one button that either claims or jumps. SetContent stores the
 * Data and runs SetUI, which computes satisfaitCondtion. The click handler reads that flag to
 * choose between invoking Data.onClicked with contentId and jumping to jumpUrl.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using Telderix.Common;

namespace Telderix.UI
{
    public class ActivityChongZhiFanLiCell : UICell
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

		private ActivityChongZhiFanLiCell.Data contentData;
		
        private bool satisfaitCondtion = false;

		/// <summary>
		/// Row input built by the owning panel. This cell reads only element 0 of needNums and
		/// progress, so both must hold at least one value.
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

		protected override void Awake()
		{
			base.Awake();

			list = base.transform.GetComponentInChildren< UIListHorizontal>();
			
			desc = base.transform.GetChildComponent<Text>("Content/Cost/Head");
			progress = base.transform.GetChildComponent<Text>("Content/Cost/Progress");
			
			Transform getTran = base.transform.FindChild("Content/Get");
			getNode = getTran.gameObject;
			getBtn = getTran.GetComponent<Button>();
			getBtn.AppendClick(OnGetRewardOrFinder);
			
			getBtnText = base.transform.GetChildComponent<Text>("Content/Get/Text");
			getBtnImage = getNode.GetComponent<Image>();
			
			getedNode = base.transform.FindChild("Content/Geted").gameObject;
			
			reachFlagImage = base.transform.GetChildComponent<Image>("Bg/ReachFlag");
            currencyIconImage = base.transform.GetChildComponent<Image>("Content/Cost/CurrencyIcon");
            currencyIconImage.gameObject.SetActive(false);

		}

		public override void SetContent(params object[] args)
		{
			// args[0] must be an ActivityChongZhiFanLiCell.Data; any other type makes the cast
			// throw.
			contentData = (ActivityChongZhiFanLiCell.Data)(args[0]);

			list.AddByObjectPool(contentData.rewards);
			


            // Awake hides the currency icon, and it becomes visible once the cell gets content.
            currencyIconImage.gameObject.SetActive(true);
			SetUI();

			bool isReceived = contentData.isReceived;
			getNode.SetActive(!isReceived);
			getedNode.SetActive(isReceived);
		}

		/// <summary>
		/// Switches the cell to its claimed look directly, leaving contentData and
		/// satisfaitCondtion as they were.
		/// </summary>
		public void SetReceived()
		{
			getNode.SetActive(false);
			getedNode.SetActive(true);
			reachFlagImage.enabled = false;
		}

		private void SetUI()
		{
			int conut = contentData.progress[0];
			desc.text = contentData.contentDesc;
			progress.text = string.Format("[{0}/{1}]",conut,contentData.needNums[0]);
			progress.enabled = true;

			// A row is claimable only when the target is reached and not yet claimed. Progress 600
			// with need 500 gives "[600/500]" and an enabled orange button, while progress 300
			// gives "[300/500]" and falls to the branch below.
			satisfaitCondtion = (conut>= contentData.needNums[0] && !contentData.isReceived);
            if(satisfaitCondtion)
            {
                getBtnText.text = Localization.GetTextByKey("ling_qu_2218");
                getBtnImage.sprite = SpriteManager.GetSprite("ui_common_anniu_orange",SpriteModule.Common);
                getBtn.EnableUISelectable();
            }
            else
            {
				getBtnImage.sprite = SpriteManager.GetSprite("ui_common_anniu",SpriteModule.Common);
                // An unmet row without a jump target gets a disabled button; with a target, the
                // button stays enabled and OnGetRewardOrFinder jumps.
                if (contentData.jumpUrl == null || contentData.jumpUrl == "")
                {
                    getBtnText.text = Localization.GetTextByKey("ling_qu_2218");
                    getBtn.DisableUISelectable();
                }
                else
                {
                    getBtnText.text = Localization.GetTextByKey("armyGroup_go");
                    getBtn.EnableUISelectable();
                }
            }
			
			reachFlagImage.enabled = (conut>= contentData.needNums[0] && !contentData.isReceived);

		}


		private void OnGetRewardOrFinder()
		{
			if (satisfaitCondtion)
			{                
                if (contentData.onClicked != null)
				    contentData.onClicked(contentData.contentId);
			}
			else
			{
				if (contentData.jumpUrl != null && contentData.jumpUrl != "")
				{
					net.telderix.common.GecaoshoulieGameManager.JumpTo(contentData.jumpUrl);
				}
			}
		}
    }
}
