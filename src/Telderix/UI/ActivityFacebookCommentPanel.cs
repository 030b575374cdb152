/*
 * Offers two buttons that open URLs read from world config in InitUI; the comment button also asks
 * ActivityManager for a reward.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

using net.telderix.common;

namespace Telderix.UI
{
	public class ActivityFacebookCommentPanel : UIPanel
	{
		private GameObject facebookJump;
		private GameObject googleComment;

		private Text desc;

		private string jumpUrl = string.Empty;
		private string commentUrl = string.Empty;
		private string imgUrl = string.Empty;
    
		public override void InitUI()
		{
			
			facebookJump = tran.Find("Content/Invite").gameObject;
			googleComment = tran.Find("Content/Comment").gameObject;
			
			tran.GetChildComponent<ButtonSimple>("Content/Invite").AppendClick(OnClickFacebookJump);
			tran.GetChildComponent<ButtonSimple>("Content/Comment").AppendClick(OnClickGoogleComment);

			desc = tran.GetChildComponent<Text>("Content/Desc");
			// The description text is fixed in InitUI; SetContent does not change it.
			desc.text = Localization.GetTextByKey("fb_ping_lun_desc");

			// Each config key falls back to string.Empty when absent.
			jumpUrl = WorldConfigUtil.GetConfigValue("facebook_invite_url",string.Empty);
			imgUrl = WorldConfigUtil.GetConfigValue("facebook_invite_img_url",string.Empty);

			commentUrl = WorldConfigUtil.GetConfigValue("google_comment_url",string.Empty);
		}

		public override void ClearContent()
		{

		}

		public override void RefreshContent()
		{

		}
		
		public override void SetContent(object data)
		{

		}

		private void OnClickFacebookJump()
		{
			Application.OpenURL(jumpUrl);
		}

		private void OnInviteCallback(string result)
		{
		}

		private void OnClickGoogleComment()
		{
			// The reward request is sent right after the URL is opened, and only while
			// ActivityManager.GoogleCommented is false, so a repeat click sends no request once
			// that flag is set.
			Application.OpenURL(commentUrl);

			if(!GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GoogleCommented)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityPickUpFaceBookCommentReward();
			}
		}
	}
}
