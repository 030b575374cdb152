/*
 * Login screen that clears the previous session and then starts an SDK login, with a direct
 * account-and-server login that is shown only inside the Unity editor. OnOpened closes the socket,
 * drops player data, destroys every component on the game manager object except a fixed keep list,
 * and clears dirty events. One frame later it starts the QuaveLor or the Elnolin SDK login, chosen
 * by WorldConfig.force_quavelor_login. Every login or register path first calls
 * UpdateNetworkConnection, so LoginManager has the IP and port from the fields before any request.
 * When the "OnLoginSucResult" event fires, the account name is saved and LoginWindow is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using net.telderix.common.util;
using net.telderix.common;
using net.telderix.utils;
using Telderix.Common;
using Telderix.MainScene;
using AssetFrameWork;
using Telderix.ElnolinUsdk;
using Telderix.QuaveLorSdk;

namespace Telderix.UI
{
    /// <summary>
    /// 版本登录界面
    /// </summary>
    public class LoginVersionWindow : FullScreenWindow
    {
        /// <summary>
        /// PlayerPrefs keys; the password key holds the password exactly as typed, not the hashed
        /// value that Login sends to LoginManager.
        /// </summary>
        private const string accountKey = "ACCOUNT_KEY";
        private const string accountPwd = "ACCOUNT_PWD";

        private const string ipKey = "IP_KEY";
        private const string portKey = "PORT_KEY";

        /// <summary>
        /// Stored as an int, 1 when the remember toggle is on and 0 when off; a missing key reads
        /// as off.
        /// </summary>
        private const string rememberIpPortKey = "REMEMBER_IP_PORT_KEY";

        private InputField accountInputField;   // 账号
        private InputField passwordinInputField;    // 密码
        private InputField ipInputField;    // ip，直接可调用游戏登录
        private InputField portInputField;  // 端口，直接可调用游戏登录

        private Toggle rememberIpPortToggle;

        /// <summary>
        /// True only in the Windows or macOS editor; it gates both restoring and saving the
        /// remembered IP and port.
        /// </summary>
        private bool isIpPortEnabled;

        private Text versionText;
        private Text banhaoText;
        private Text tipsText;

        protected override void InitUI()
        {
            tipsText = tran.GetChildComponent<Text>("Content/Tips");
            accountInputField = tran.GetChildComponent<InputField>("Content/AccountUI/Account");
            passwordinInputField = tran.GetChildComponent<InputField>("Content/AccountUI/Password");
            ipInputField = tran.GetChildComponent<InputField>("Content/IPPortUI/IPInputField");
            portInputField = tran.GetChildComponent<InputField>("Content/IPPortUI/PortInputField");

            rememberIpPortToggle = tran.GetChildComponent<Toggle>("Content/IPPortUI/Remember");
            // The listener writes the preference on every change, including when SetInnerContent
            // sets isOn from the saved value, because the Toggle.isOn setter raises onValueChanged
            // when the value changes.
            rememberIpPortToggle.onValueChanged.AddListener(OnRememberIpPortToggleValueChanged);

            ButtonSimple btn = tran.GetChildComponent<ButtonSimple>("Content/ButtonLayout/LoginButton");
            btn.AppendClick(this.OnClickedLoginButton);
            btn = tran.GetChildComponent<ButtonSimple>("Content/ButtonLayout/RegisterButton");
            btn.AppendClick(this.OnClickedRegisterButton);

            banhaoText = tran.GetChildComponent<Text>("Content/BanhaoText");
            // Must run after tipsText and banhaoText are assigned, because it writes to both.
            SetUIStateForPlatefromAndChannel();
            // The FPS overlay is added only when the "gmFps" pref is exactly "on"; a missing key
            // falls back to "off" and adds nothing.
            if ("on".Equals(PlayerPrefs.GetString("gmFps", "off")))
            {
                CodeStage.AdvancedFPSCounter.AFPSCounter AFPSCounter = CodeStage.AdvancedFPSCounter.AFPSCounter.AddToScene();
                AFPSCounter.fpsCounter.Anchor = CodeStage.AdvancedFPSCounter.Labels.LabelAnchor.LowerCenter;
                AFPSCounter.memoryCounter.Anchor = CodeStage.AdvancedFPSCounter.Labels.LabelAnchor.LowerCenter;
                AFPSCounter.deviceInfoCounter.Anchor = CodeStage.AdvancedFPSCounter.Labels.LabelAnchor.LowerCenter;
            }
        }

        /// <summary>
        /// Clears the text but leaves the object active, so the area stays visible with no content.
        /// </summary>
        private void SetBanhaoText()
        {
            banhaoText.text = string.Empty;
            banhaoText.gameObject.SetActive(true);
        }

        /// <summary>
        /// Picks the editor or device layout. Example: in the editor the version reads as the
        /// localized prefix plus Application.version; on a device the text becomes
        /// "prefix+version|buildDate".
        /// </summary>
        private void SetUIStateForPlatefromAndChannel()
        {
            SetBanhaoText();
            tipsText.text = string.Empty;
            var ipRect = tran.GetChildComponent<RectTransform>("Content/IPPortUI");
            var accountRect = tran.GetChildComponent<RectTransform>("Content/AccountUI");
            var buttonRect = tran.GetChildComponent<RectTransform>("Content/ButtonLayout");

            versionText = tran.GetChildComponent<Text>("Content/VersionText");
            versionText.text = Localization.GetTextByKey("LoginVersionWindow.cs.versionText") + UnityEngine.Application.version;
            if (UnityEngine.Application.platform != RuntimePlatform.WindowsEditor
                && UnityEngine.Application.platform != RuntimePlatform.OSXEditor)
            {
                versionText.text = versionText.text + "|" + UnityClientBuildInfo.buildDate;
            }

            // In the editor all manual-login controls are shown. On a device they are hidden and
            // tipsText is left in its current state, so login can only go through the SDK call
            // started in OnOpened.
            if (UnityEngine.Application.platform == RuntimePlatform.WindowsEditor ||
                UnityEngine.Application.platform == RuntimePlatform.OSXEditor)
            {
                ipRect.gameObject.SetActiveEfficiently(true);
                accountRect.gameObject.SetActiveEfficiently(true);
                buttonRect.gameObject.SetActiveEfficiently(true);
                tipsText.gameObject.SetActiveEfficiently(true);
                isIpPortEnabled = true;
            }
            else
            {
                ipRect.gameObject.SetActiveEfficiently(false);
                accountRect.gameObject.SetActiveEfficiently(false);
                buttonRect.gameObject.SetActiveEfficiently(false);
                isIpPortEnabled = false;
            }
        }

        protected override void RegisterEvent()
        {
            // Added and removed with the same method group, so UnregisterEvent detaches exactly
            // this handler.
            CaltariaUnityEventManager.AddListener("OnLoginSucResult", OnReceivedLoginResult);
        }

        protected override void UnregisterEvent()
        {
            CaltariaUnityEventManager.RemoveListener("OnLoginSucResult", OnReceivedLoginResult);
        }

        /// <summary>
        /// The order matters: close the network and clear player data first, then strip components,
        /// then release scene tasks and events, and only after that schedule the SDK login.
        /// </summary>
        protected override void OnOpened()
        {
            // 因为UI界面和gameManger分离了，故这里要手动指定它
            ElnolinUsdkManager usdkManager = GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance;
            usdkManager.DoUsdkDebugLog(" usdkManager.GetInstanceID=" + usdkManager.GetInstanceID());
            // 港澳台版
            if (WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao())
            {
                // The local is never used afterwards; reading Instance is its only effect, and the
                // same holds for the iOS manager below.
                FacebookSDKManager facebookSDKManager = GecaoMonoBehaviourSingleton4UnityGolbal<FacebookSDKManager>.Instance;
                Debug.LogError("港澳台版要初始化facebook");
            }
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                QuaveLorIOSSdkManager quaveLorIOSSdkManager = GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorIOSSdkManager>.Instance;
            }

            GecaoshoulieGameManager.Instance.usdkManager = GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance;
            //把网络连接关掉
            GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.closeSocket();
            //删除player信息
            GamePlayerInfoManager.Instance.Release();
            // Replaced with an empty player object rather than null, so code that reads playerInfo
            // after logout still gets an instance.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo = new Tuser4ZoneserverGameplayer4Proto();

            // 清理GecaoshoulieGameManager中的组件
            Component[] cInst = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.GetComponents<Component>();
            // Every component whose type is not in the list below is destroyed, so anything added
            // to the game manager object during play is removed at logout.
            foreach (var c in cInst)
            {
                if (c is Transform
                    || c is GecaoshoulieGameManager
                    || c is AudioListener
                    || c is CaltariaUnityEventManager
                    || c is ResourceManager
                    || c is AssetVersionManager
                    || c is AssetCache
                    || c is AssetManager
                    || c is ProtoBufRPCTcpHelper
                    || c is UIResourcePersistentCacheManager
                    || c is AudioManager
                    || c is AudioSource
                    || c is SceneLoadingCanvas
                    || c is ElnolinUsdkManager)
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("不销毁" + c.GetType());
                    }
                }
                else
                {
                    // Object.Destroy takes effect at the end of the frame; the login coroutines
                    // below wait one frame, so they run after these components are gone.
                    UnityEngine.Object.Destroy(c);
                }
            }

            // InstanceWithNotCreate can return null when no main scene manager exists, and release
            // happens only when one is present.
            MainSceneTaskManager mainSceneTaskMgr = GecaoMonoBehaviourSingleton4UnityScene<MainSceneTaskManager>.InstanceWithNotCreate;
            if (mainSceneTaskMgr != null)
            {
                mainSceneTaskMgr.Release();
            }

            CaltariaUnityEventManager.ClearDirtyEvents();
            // Only one SDK login is started per open: QuaveLor when forced, otherwise Elnolin.
            if (WorldConfig.force_quavelor_login)
            {
                StartCoroutine(DelayInvokeSkyDreamLogin());
            }
            else
            {
                StartCoroutine(DelayInvokeTaiLogin());
            }
        }

        private IEnumerator DelayInvokeSkyDreamLogin()
        {
            // Defers the SDK call by one frame, after the deferred Destroy calls in OnOpened have
            // completed.
            yield return null;
            RequestSkyDreamLogin();
        }

        private IEnumerator DelayInvokeTaiLogin()
        {
            yield return null;
            RequestElnolinLogin();
        }

        protected override void OnClosed()
        {
        }

        /// <summary>
        /// Plays a random login track and restores saved fields. Example: musicName "a;b;c" splits
        /// into 3 entries, and Random.Range(0, 3) returns 0, 1 or 2 because the int upper bound is
        /// exclusive. loopPlay == 1 turns on looping.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            TmusicMusic4Proto musicCfg = TmusicMusic4ProtoArrayCsvHelper.GetBy(s => s.fightMapName == "Login");
            if (musicCfg != null)
            {
                string[] songsToPlay = musicCfg.musicName.Split(';');
                int next = UnityEngine.Random.Range(0, songsToPlay.Length);
                GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.PlayBg(songsToPlay[next], musicCfg.initialSoundVolume, musicCfg.loopPlay == 1);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("没找到需要播放的背景音乐");
                }
            }

            // Each field is filled only when its key exists, so a fresh install keeps whatever
            // text the field already has.
            if (PlayerPrefs.HasKey(accountKey))
            {
                string account = PlayerPrefs.GetString(accountKey);
                accountInputField.text = account;
            }

            if (PlayerPrefs.HasKey(accountPwd))
            {
                string pwd = PlayerPrefs.GetString(accountPwd);
                passwordinInputField.text = pwd;
            }

            // Starts from the game manager defaults; the saved values replace them only in the
            // editor with remember on, and a missing saved key falls back to the same defaults.
            ipInputField.text = GecaoshoulieGameManager.localServerIp;
            portInputField.text = GecaoshoulieGameManager.localServerPort.ToString();
            if (isIpPortEnabled)
            {
                rememberIpPortToggle.isOn = PlayerPrefs.GetInt(rememberIpPortKey, 0) > 0;
                if (rememberIpPortToggle.isOn)
                {
                    ipInputField.text = PlayerPrefs.GetString(ipKey, GecaoshoulieGameManager.localServerIp);
                    portInputField.text = PlayerPrefs.GetInt(portKey, GecaoshoulieGameManager.localServerPort).ToString();
                }
            }

            return this;
        }

        public override void RefreshContent() { }

        public override void ClearContent() { }

        /// <summary>
        /// Saves the account field only; the password pref is written in Login.
        /// </summary>
        private void OnReceivedLoginResult() {
            PlayerPrefs.SetString(accountKey, accountInputField.text);
            PlayerPrefs.Save();
            CaltariaWinManager.Show<LoginWindow>(null);
        }

        /// <summary>
        /// Fills both fields directly and writes nothing to PlayerPrefs.
        /// </summary>
        public void SetLoginInfo(string account,string pwd)
        {
            accountInputField.text = account;
            passwordinInputField.text = pwd;
        }

        private void OnClickedRegisterButton()
        {
            // Pushes the current IP and port to LoginManager before the register dialog opens.
            UpdateNetworkConnection();
            CaltariaWinManager.Show<RegisterDialog>(null);
        }

        private void Login()
        {
            UpdateNetworkConnection();
            string account = accountInputField.text;
            string password = passwordinInputField.text;

            // If either field is null or empty, a toast is shown and nothing is saved or sent.
            if (String.IsNullOrEmpty(password) || String.IsNullOrEmpty(account))
            {
                CaltariaWinManager.Show<Toast>(Localization.GetTextByKey("zhang_hao_mi_ma_bu_neng_wei_kong"));
            }
            else
            {
                PlayerPrefs.SetString(accountKey, account);
                PlayerPrefs.SetString(accountPwd, password);
                PlayerPrefs.Save();
                
                // To32Md5 runs twice: first on the raw password, then on the literal prefix joined
                // with that first result. Only the second result is passed to RequestLogin.
                var md5prifix = "telderix" + UIMappings.To32Md5(password);
                password = UIMappings.To32Md5(md5prifix);
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RequestLogin(account, password);   // 内部密码这个地方做了处理
            }
        }

        private void UpdateNetworkConnection()
        {
            string ip = ipInputField.text;
            // The port text goes through StringUtil.ToInteger, and that value is what gets saved
            // and sent.
            int port = StringUtil.ToInteger(portInputField.text);
            // Saving happens only in the editor with remember on, but the connection is pushed to
            // LoginManager on every call, even on a device where the fields hold only the defaults
            // from SetInnerContent.
            if (isIpPortEnabled && rememberIpPortToggle.isOn)
            {
                PlayerPrefs.SetString(ipKey, ip);
                PlayerPrefs.SetInt(portKey, port);
                PlayerPrefs.Save();
            }

            GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetNetworkConnection(ip, port);
        }

        private void OnRememberIpPortToggleValueChanged(bool isOn)
        {
            PlayerPrefs.SetInt(rememberIpPortKey, isOn ? 1 : 0);
            PlayerPrefs.Save();
        }

        private void OnClickedLoginButton()
        {
            Login();
        }

        /// <summary>
        /// Public; it sets the connection first, then starts the Elnolin SDK login.
        /// </summary>
        public void RequestElnolinLogin()
        {
            UpdateNetworkConnection();
            GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkLogin();
        }

        private void RequestSkyDreamLogin()
        {
            UpdateNetworkConnection();
            GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callStartLogin();
        }
    }
}
