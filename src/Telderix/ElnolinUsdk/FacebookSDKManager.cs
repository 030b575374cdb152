using UnityEngine;
using System;
using Facebook.Unity;
using System.Diagnostics;
using Telderix.QuaveLorSdk;
using Telderix.UI;
using Debug = UnityEngine.Debug;
using LitJson;
using Telderix.Gecaoshoulie.UI;
using Telderix.Utils;
using Telderix.Fight;
using net.telderix.gecaoshoulie.mgameproto.enums4proto;
using Telderix.Gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto.thirdpartyapi;
using net.telderix.gecaoshoulie.mgameproto.serveractivity;
using net.telderix.gecaoshoulie.mgameproto.user;
using net.telderix.gecaoshoulie.mgameproto.mecha;
using SimpleJson;
using net.telderix.common;
using Telderix.Logic;
using net.telderix.gecaoshoulie.mgameproto.itemmall;
using net.telderix.gecaoshoulie.mgameproto;
using Telderix.Tools;
 
namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Global singleton wrapper for Facebook features. Login and invites go through
	/// QuaveLorSdkManager instead of calling the Facebook SDK directly.
	/// </summary>
	public class FacebookSDKManager : GecaoMonoBehaviourSingleton4UnityGolbal<FacebookSDKManager>
	{
		
		private string appLinkUrl;
		
		protected override void Init() {
		}
        
		/// <summary>
		/// Nothing shown calls this, and Init leaves it out.
		/// </summary>
		private void InitSDK()
        {
            // The first callback runs after the SDK has initialised. ActivateApp is only valid
            // after that point, so it must stay in this callback.
            FB.Init(
			() =>
			{
				Debug.LogError("FB OnInitComplete!");
				Debug.LogError("FB.AppId: " + FB.AppId);
			Debug.LogError("FB.GraphApiVersion: " + FB.FacebookImpl.SDKVersion);
				FBGetAppLinkUrl();
				// Signal an app activation App Event
				FB.ActivateApp();
			},
			(isUnityShutDown) => 
			{
				// The Facebook SDK calls this when its UI is shown or hidden over Unity. The flag
				// tells which.
				Debug.LogError("FB OnHideUnity： " + isUnityShutDown);
			});

        }
		

		/// <summary>
		/// 是否已经登录facebook账号
		/// </summary>
		/// <value><c>true</c> if this instance is logged in; otherwise, <c>false</c>.</value>
		public bool IsLoggedIn {
			// Login state comes from QuaveLorSdkManager, not from FB.IsLoggedIn.
			get { return QuaveLorSdkManager.Instance.isFacebookLogin; }
		}

		/// <summary>
		/// 执行Facebook登录, 登录成功或失败后的回调使用
		/// </summary>
		/// <param name="onFBLoginSucced">参数为AccessToken.</param>
		/// <param name="onFBLoginFaild">参数为是否为用户取消及错误信息.</param>
		public void FBLogin(OnFBLoginSucced onFBLoginSucced = null, OnFBLoginFaild onFBLoginFaild = null) {

			QuaveLorSdkManager.Instance.callConnectSocialFacebook(onFBLoginSucced, onFBLoginFaild);
			
		}

		/// <summary>
		/// 发送Facebook邀请链接
		/// </summary>
		public void FBInvite(string assignedLink, string previewImageUrl, OnFBInvitedSucceed onFBInvitedSucceed = null) {

			QuaveLorSdkManager.Instance.callFBDoAppInvites(assignedLink, previewImageUrl, onFBInvitedSucceed);
			
		}

		/// <summary>
		/// Direct SDK invite path. The result is only logged, and onFBInvitedSucceed is never
		/// called.
		/// </summary>
		private void FBInvite(Uri appLinkUrl, Uri previewImageUrl = null, OnFBInvitedSucceed onFBInvitedSucceed = null) {

			Facebook.Unity.FB.Mobile.AppInvite (appLinkUrl, previewImageUrl, delegate(IAppInviteResult result) {
				Debug.LogError("rawResult: " + result.RawResult);
			});
		}

		public void FBGetAppLinkUrl() {
		}

        #region Delegates
        /// <summary>
        /// Callback signatures the public login and invite methods pass through to
        /// QuaveLorSdkManager.
        /// </summary>
        public delegate void OnFBLoginSucced(AccessToken token);
		public delegate void OnFBLoginFaild(bool isCancel, string errorInfo);
		public delegate void OnFBInvitedSucceed(string resultJsonStr);
		public delegate void OnLikeObject(string resultJsonStr);
		#endregion
	}
	
}
