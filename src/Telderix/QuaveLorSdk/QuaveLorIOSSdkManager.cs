/*
 * Singleton front end for login, purchase, ad, share and more-apps calls, where every public
 * method here only writes to Unity's error log. Init passes the host GameObject's name to
 * DoSDKSetUnityListener. Most calls first log the current player id taken from the UserInfoManager
 * singleton, then a fixed line naming the method.
 */
using Telderix.ElnolinUsdk;
using net.telderix.common;
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.UI;
namespace Telderix.QuaveLorSdk
{
    public class QuaveLorIOSSdkManager : GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorIOSSdkManager>
    {
        public const bool debug_mode = false;
        public bool isFacebookLogin;
        private FacebookSDKManager.OnFBInvitedSucceed onFBInvitedSucceed;
        private FacebookSDKManager.OnFBLoginSucced onFBLoginSucced;
        private FacebookSDKManager.OnFBLoginFaild onFBLoginFaild;
        private Action<bool> onGetCanShowFreeResult;
        private Action onDoneQueryFreeRewardObjs;
        private string lastBuyProductId = string.Empty;
        private List<FreeRewardEntity> freeRewardEntities = new List<FreeRewardEntity>();

        public QuaveLorIOSSdkManager()
        {
        }
        /// <summary>
        /// Runs through the singleton base; the GameObject name handed over is not included in the
        /// listener's log line.
        /// </summary>
        protected override void Init()
        {
            DoSDKSetUnityListener(this.gameObject.name);
        }
        /// <summary>
        /// Ignores gameObjectName and logs only a constant message.
        /// </summary>
        public void DoSDKSetUnityListener(string gameObjectName)
        {
            Debug.LogError("非iOS平台不运行|DoUSDKSetUnityListener");
        }
        public void Login()
        {
            // Reads UserInfoManager.Instance before anything else, so that singleton must be
            // reachable whenever Login, GameCenterLogin, GuestLogin, StartScreenADS, GotoShare,
            // SystemUIShare or StartMyMoreApp runs.
            Debug.LogError("Login|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|Login");
        }
        public void GameCenterLogin()
        {
            Debug.LogError("GameCenterLogin|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|GameCenterLogin");
        }

        public void GuestLogin()
        {
            Debug.LogError("GuestLogin|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|GuestLogin");
        }

        public void Purchase(string productId, string devInfo)
        {
            // Joins both arguments into one pipe-separated string, e.g. productId "gem_10" and
            // devInfo "abc" give "productId=gem_10|devInfo=abc"; null arguments format as empty
            // text.
            string paramString = String.Format("productId={0}|devInfo={1}", productId, devInfo);
            Debug.LogError("Purchase|" + paramString);
            // The log tag here reads Pay, not Purchase, so search the console for both.
            Debug.LogError("非iOS平台不运行|Pay");
        }

        public void StartScreenADS()
        {
            Debug.LogError("StartScreenADS|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|StartScreenADS");
        }

        public void GotoShare()
        {
            Debug.LogError("GotoShare|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|GotoShare");
        }
        public void SystemUIShare()
        {
            Debug.LogError("SystemUIShare|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|SystemUIShare");
        }

        public void StartMyMoreApp()
        {
            Debug.LogError("StartMyMoreApp|调用了|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId());
            Debug.LogError("非iOS平台不运行|StartMyMoreApp");
        }
    }
}
