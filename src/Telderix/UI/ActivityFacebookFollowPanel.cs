/*
 * Opens a Facebook like page taken from world config and asks ActivityManager for a follow reward.
 * When viaFacebookApp is true, it opens likeUri only for a logged-in user, logging in through
 * FacebookSDKManager first when needed. Otherwise it opens likeUrl in any case.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.Common;

using Facebook.Unity;
using net.telderix.common;

namespace Telderix.UI
{
	public class ActivityFacebookFollowPanel : UIPanel
	{
		private GameObject facebookFollow;
		private CaltariaRichText desc;

		private string likeUrl;
		private string likeUri;
		private bool viaFacebookApp;
	
		public override void InitUI()
		{
			facebookFollow = tran.Find("Content/Follow").gameObject;
			tran.GetChildComponent<ButtonSimple>("Content/Follow").AppendClick(OnClickFacebookLike);

			desc = tran.GetChildComponent<CaltariaRichText>("Content/Desc");
			desc.text =  GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.GetFollowDesc();

			likeUrl = WorldConfigUtil.GetConfigValue("facebook_like_url",string.Empty);
			likeUri = WorldConfigUtil.GetConfigValue("facebook_like_uri",string.Empty);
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

		private void OnClickFacebookLike()
		{
            if(viaFacebookApp)
            {
				// A login counts if either FacebookSDKManager or QuaveLorSdkManager reports one;
				// FBLogin starts only when both report none.
				bool flag = GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ElnolinUsdk.FacebookSDKManager>.Instance.IsLoggedIn;
				
				if(!flag)
				{
					flag = GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.QuaveLorSdk.QuaveLorSdkManager>.Instance.isFacebookLogin;
				}
				
				if(flag)
				{
					OpenLikeUrl(likeUri);
				}
				else
				{
					GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.ElnolinUsdk.FacebookSDKManager>.Instance.FBLogin(OnLoginCallback, null);
				}
			}
			else
			{
				OpenLikeUrl(likeUrl);
			}
		}

		/// <summary>
		/// The token is not inspected; any call to this callback opens likeUri.
		/// </summary>
		private void OnLoginCallback(AccessToken token)
		{
			OpenLikeUrl(likeUri);
		}
	
		private void OpenLikeUrl(string url)
		{
			Application.OpenURL(url);
			
			// The follow reward is requested only while FacebookLiked is false.
			if(!GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.FacebookLiked)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivityPickUpFaceBookFollowReward();
			}
		}
	}
}
