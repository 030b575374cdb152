/*
 * A reward box cell that either previews a reward or claims it. SetContent sets the id, label and
 * picked state, and SetGrey sets whether the box is claimable, greys it and starts or stops its
 * animation. Because SetGrey reads isPicked, calling it after SetContent keeps the animation in
 * step with the picked state.
 */
using net.telderix.common;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace Telderix.UI
{
	/// <summary>
	/// Auto-generated for RewardBoxCell
	/// </summary>
	[DisallowMultipleComponent]
	public class RewardBoxCell : UICell
	{
		private int rewardId;

		private bool isCanGetReward;
		
		private Transform tran;

		private Button boxButton;

		private Text textText;

		private UISpriteAnimationFxLoader animSrpite;

		private Image checkedIconImage;

		private bool isPicked;
		
		protected override void Awake()
		{
			base.Awake();
			this.tran = this.transform;

			// Text
			this.textText = this.tran.GetChildComponent<Text>("Text");
			this.animSrpite = this.GetComponentInChildren<UISpriteAnimationFxLoader>();

			// BoxImg
			this.boxButton = this.tran.GetChildComponent<Button>("BoxImg");
			this.boxButton.AppendClick(OnShowReward);

			this.checkedIconImage = this.tran.GetChildComponent<Image>("BoxImg/CheckedIcon");
		}

		void OnShowReward()
		{
			// Boxes that are not claimable or already picked only open the reward preview.
			if (!isCanGetReward || isPicked)
			{
				CommonWindowUtil.OpenWillGetRewardWindow(this.rewardId);
			}
			else
			{
				// Sends the pick-up request and marks the box picked locally at once, stopping the
				// animation and showing the check icon.
				GecaoMonoBehaviourSingleton4UnityGolbal<ArmyRoastManager>.Instance.ArmyRoastPickUpAnswerGiftPack(rewardId);
				this.animSrpite.Stop();
				this.checkedIconImage.gameObject.SetActive(true);
				this.isPicked = true;
			}
		}

		public void SetContent(int _rewardId, string _text, bool isPicked)
		{
			this.isPicked = isPicked;
			this.checkedIconImage.gameObject.SetActive(isPicked);
			this.rewardId = _rewardId;
			this.textText.text = _text;
		}

		public void SetGrey(bool val)
		{
			this.isCanGetReward = !val;
			var mat = val ? UIMappings.GreyMaterial : null;
			// The material is assigned only when it differs from the current one.
			if (boxButton.image.material != mat)
			{
				boxButton.image.material = mat;
			}
			// The animation plays only for a claimable box that is not yet picked.
			if (this.isCanGetReward && !isPicked)
			{
				animSrpite.Play();
			}
			else
			{
				animSrpite.Stop();
			}
		}
		
		void OnDisable()
		{
			// Stops the animation when the cell is disabled; the null check covers a cell that has
			// no animation child.
			if (animSrpite != null)
			{
				animSrpite.Stop();
			}
		}

		/// <summary>
		/// This overload does nothing; content comes through the typed SetContent.
		/// </summary>
		public override void SetContent(params object[] args)
		{
			
		}
	}
}
