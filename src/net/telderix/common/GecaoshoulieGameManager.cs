/*
 * Drives the game's startup, login state and every scene switch from one global Unity singleton.
 * At load, initGameOnce runs initGecaoshoulieGame. That method sets logging, frame rate, DOTween,
 * crash reporting and protocol listeners, then calls OnLevelWasLoaded by hand so the first scene
 * follows the same path as later loads. showLogicScene either hands a logic scene straight to its
 * GameModule or, when another Unity scene is needed, records needShowLogicSceneInfo and loads that
 * scene, through the Loading scene and StartLoading for asset-backed scenes. Update then runs
 * OnLevelWasLoadedInternal, which finishes the switch through ShowLogicSceneAsync and
 * ShowLogicScene2 and closes the loading canvas; a request made while that canvas is open is
 * parked and replayed by Update after it closes. Identity properties are saved to PlayerPrefs and
 * refresh the crash-report user id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using System;
using ProtoBuf;
using UnityEngine.UI;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.modules.login;
using net.telderix.gecaoshoulie.modules.mainscene;
using net.telderix.gecaoshoulie.modules.pk;
using System.IO;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Telderix.Common;
using Telderix.ObjPool;
using Telderix.UI;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using Telderix.ElnolinUsdk;
using UnityEngine.SceneManagement;
using net.telderix.gecaoshoulie.modules.helpers;
using net.telderix.gecaoshoulie.modules.backpack;
using net.telderix.gecaoshoulie.modules.expedition;
using net.telderix.gecaoshoulie.mgameproto.iap;
using net.telderix.gecaoshoulie.mgameproto.chat;


namespace net.telderix.common
{
    /// <summary>
    /// Other code reaches the manager through
    /// GecaoMonoBehaviourSingleton4UnityGolbal&lt;GecaoshoulieGameManager&gt;.Instance.
    /// DisallowMultipleComponent stops Unity from adding a second copy of this component to the
    /// same GameObject.
    /// </summary>
    [DisallowMultipleComponent()]
    public class GecaoshoulieGameManager : GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>
    {
        /// <summary>
        /// Event name sent through CaltariaUnityEventManager, with the active Unity scene name as
        /// payload. It goes out once per OnLevelWasLoadedInternal run, after dirty events have been
        /// cleared.
        /// </summary>
        public const string OnUnitySceneLoaded = "OnUnitySceneLoaded";


        /// <summary>
        /// Process-wide static switches. Within this class only pkDebugStrEnable, isLowerDevice and
        /// useAnimatorForMonster are assigned; the rest keep their initial values unless other code
        /// sets them.
        /// </summary>
        public static bool disableSkillCam = false;

        public static bool lockam = false;

        public static bool pkEffectEnable = true;

        public static bool pkUIEnable = true;

        public static bool shadowEnable = true;

        public static bool meshbakerEnable = true;

        public static bool hpViewEnable = true;

        public static bool gpuSkinEnable = true;

        public static int joystickMode = 1;

        public static int needUseSimpleEffect = -1;

        public static bool pkSceneEffectEnable = false;

        /// <summary>
        /// Set from the "gmPkdbg" PlayerPrefs key in initGecaoshoulieGameGmSwitch. Only the exact
        /// string "on" turns it on; a missing key reads as "off".
        /// </summary>
        public static bool pkDebugStrEnable = false;

        public static bool preloadGpuskin = false;

        public static bool testPassiveOrSkillEffectMode = false;

        /// <summary>
        /// 这是不是低端机
        /// </summary>
        public static bool isLowerDevice = false;

        /// <summary>
        /// 是否为怪物使用Animator
        /// </summary>
        public static bool useAnimatorForMonster = false;

        public static string localServerIp = "127.0.0.1";
        public static int localServerPort = 40001;//端口号

        /// <summary>
        /// storeShowParam is one part of the single parked-request slot that showLogicScene fills
        /// while the loading canvas is open. Update replays it together with storeGMT and
        /// storeLogicSceneName once the canvas closes, then clears it. poolManager is filled from
        /// the pool singleton during initGecaoshoulieGame.
        /// </summary>
        private LogicSceneShowParam storeShowParam;Telderix.ObjPool.CaltariaPoolManager poolManager;

        /// <summary>
        /// Target of the scene switch in progress. showLogicScene fills it when the target Unity
        /// scene is not the active one. EnterLoading, OnLevelWasLoadedInternal, StartLoading, the
        /// asset-queueing helpers and SetLoadingPercentage read it. A show that is added to history
        /// sets it back to null.
        /// </summary>
        public LogicSceneShowParam4GM needShowLogicSceneInfo;
        public LogicSceneShowParam4GM needShow4AfterLoginSucc;
        /// <summary>
        /// Assigned from ElnolinUsdkManager.Instance each time OnLevelWasLoadedInternal runs, and
        /// by the editor test methods.
        /// </summary>
        public ElnolinUsdkManager usdkManager;
        /// <summary>
        /// Becomes true at the end of ResourceUpdating, after configuration, the asset-bundle
        /// update and the startup resources are all done.
        /// </summary>
        public bool endUpdate;
        /// <summary>
        /// Guards StartLoading against a second run overlapping the first. It is set before bundles
        /// are unloaded and cleared on the success path and on each explicit failure exit.
        /// </summary>
        private bool loadingLock;

        /// <summary>
        /// Makes the main part of initGecaoshoulieGame run only once; OnApplicationQuit sets it
        /// back to false.
        /// </summary>
        private bool initGecaoshoulieGameRunned;

        /// <summary>
        /// Handshake flag. The default branch of OnLevelWasLoadedInternal sets it false before
        /// starting ShowLogicSceneAsync, then waits frame by frame until ShowLogicSceneAsync, or an
        /// exception handler, sets it true.
        /// </summary>
        private bool enterSceneDone;
        /// <summary>
        /// Set by OnLevelWasLoaded and consumed by Update, which starts OnLevelWasLoadedInternal;
        /// the coroutine clears it on its first step.
        /// </summary>
        private bool enterOnLevelWasLoaded;
        /// <summary>
        /// Re-entry guard for OnLevelWasLoadedInternal. While one run is still waiting on loads, a
        /// newly started run exits at once.
        /// </summary>
        private bool enterOnLevelWasLoadedInternal;
        /// <summary>
        /// Real-time stamp taken after StartLoading has queued its assets; the 15 second load
        /// timeout is measured from it.
        /// </summary>
        private float loadFreezeTime;

        private void Start()
        {

        }
        private void Awake()
        {
            SetResolution();
        }

        /// <summary>
        /// Runs SetResolution only when the app resumes (paused == false), not when it is being
        /// paused.
        /// </summary>
        private void OnApplicationPause(bool paused)
        {
            if (!paused)
            {
                SetResolution();
            }
        }

        private int scaleWidth;
        private int scaleHeight;

        /// <summary>
        /// Read-only access to the jump manager. The static JumpTo and CanJump reach it through the
        /// singleton instance.
        /// </summary>
        public UIJumpManager uiJumpManager {
            get {
                return _uiJumpManager;
            }
        }

        private UIJumpManager _uiJumpManager = new UIJumpManager();

        /// <summary>
        /// The setter ignores null, so playerInfo never becomes null through it. A non-null value
        /// copies zoneId straight into _zoneId, skipping the zoneId setter's check against values
        /// of 0 or below. It routes userid through the userId setter, so that value is saved to
        /// PlayerPrefs. gameTitle becomes playerId plus a fixed suffix, e.g. playerId 1024 gives
        /// "1024@星际无双".
        /// </summary>
        public Tuser4ZoneserverGameplayer4Proto playerInfo {
            get {
                return _playerInfo;
            }
            set {
                if(value != null)
                {
                    _playerInfo = value;
                    _zoneId = _playerInfo.zoneId;
                    userId = _playerInfo.userid;
                    gameTitle = _playerInfo.playerId + "@星际无双";
                    
                    SetBuglyUserId();}
                }
        }
        public TuserGameuser4Proto gameUserInfo;
        public string gameTitle = string.Empty;

        private int _zoneId;

        /// <summary>
        /// Values of 0 or below are logged as errors and discarded, so the earlier zone id stays;
        /// e.g. setting 0 after 5 keeps 5. Unlike userId and sid, the zone id is not written to
        /// PlayerPrefs.
        /// </summary>
        public int zoneId {
            get {
                return _zoneId;
            }
            set {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _zoneId 是：" + _zoneId + ",需要设置的 _zoneId=" + value);

                if (value <= 0)
                {
                    if (BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("设置服务区id不能小或等于0，而value = " + value);

                    return;
                }

                this._zoneId = value;
                SetBuglyUserId();
            }
        }

        private int _userId;
        /// <summary>
        /// Saves the id under "CaltariaGame.userid" and flushes PlayerPrefs at once.
        /// loadPlayerPrefs reads the same key back on the next start, defaulting to 0.
        /// </summary>
        public int userId {
            get {
                return _userId;
            }
            set {
                _userId = value;

                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _userId 是：" + _userId + ",需要设置的 _userId=" + value);

                PlayerPrefs.SetInt("CaltariaGame.userid", _userId);
                SetBuglyUserId();
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Static, so every instance of the class shares one session id. It is also stored under
        /// "CaltariaGame.sid" and restored by loadPlayerPrefs.
        /// </summary>
        private static string _sid = string.Empty;

        /// <summary>
        /// Both getter and setter accept an empty value. ShowOfflineWindow assigns an empty string
        /// here to drop the saved session, and that empty value is written to PlayerPrefs too.
        /// </summary>
        public string sid {
            get {
                if (string.IsNullOrEmpty(_sid))
                {
                    string playerInfoStr = playerInfo != null ? playerInfo.playerId.ToString() : "null playerId";
                }
                return _sid;
            }
            set {
                if (string.IsNullOrEmpty(value))
                {
                    string playerInfoStr = playerInfo != null ? playerInfo.playerId.ToString() : "null playerId";
                }

                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _sid，需要设置新的 _sid，新值为空=" + string.IsNullOrEmpty(value));

                _sid = value;
                PlayerPrefs.SetString("CaltariaGame.sid", _sid);
                SetBuglyUserId();
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Rebuilds the crash-report user id from build version, cp id, app id, usdk user id, user
        /// id, zone id, player id and device name. Every identity setter calls it, so reports carry
        /// the latest values. With userId 7, zone 3 and playerId 12 the tail reads "u=7|z=3|p=12@"
        /// followed by the device name.
        /// </summary>
        private void SetBuglyUserId()
        {
            BuglyAgent.SetUserId(
                "v=" + UnityClientBuildInfo.buildVersion
                + "c=" + elnolinUsdkCpId
                + "a=" + elnolinUsdkAppId
                + "usdkUser=" + _elnolinUsdkUserId
                + "u=" + _userId
                + "|z=" + _zoneId + "|p=" + _playerInfo.playerId
                 + "@" + SystemInfo.deviceName);
        }

        /// <summary>
        /// Saved under "CaltariaGame.usdkUserid" by its setter. Unlike userId and sid,
        /// loadPlayerPrefs does not read it back.
        /// </summary>
        private string _elnolinUsdkUserId = string.Empty;

        public string elnolinUsdkUserId {
            get {
                return _elnolinUsdkUserId;
            }
            set {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _elnolinUsdkUserId 是：" + _elnolinUsdkUserId + ",需要设置的 _elnolinUsdkUserId=" + value);

                _elnolinUsdkUserId = value;
                PlayerPrefs.SetString("CaltariaGame.usdkUserid", _elnolinUsdkUserId);
                SetBuglyUserId();
                PlayerPrefs.Save();
            }
        }

        private string _elnolinUsdkCpId = "YOUR_CP_ID";

        /// <summary>
        /// The cp id and app id are kept only in memory. Their setters call PlayerPrefs.Save
        /// without setting any key, so the only lasting effect is the refreshed crash-report id.
        /// </summary>
        public string elnolinUsdkCpId {
            get {
                return _elnolinUsdkCpId;
            }
            set {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _elnolinUsdkCpId 是：" + _elnolinUsdkCpId + ",需要设置的 _elnolinUsdkCpId=" + value);
                _elnolinUsdkCpId = value;
                SetBuglyUserId();
                PlayerPrefs.Save();
            }
        }

        private string _elnolinUsdkAppId = "YOUR_APP_ID";

        public string elnolinUsdkAppId {
            get {
                return _elnolinUsdkAppId;
            }
            set {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _elnolinUsdkAppId 是：" + _elnolinUsdkAppId + ",需要设置的 _elnolinUsdkAppId=" + value);
                _elnolinUsdkAppId = value;
                SetBuglyUserId();
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// The channel is not part of the crash-report id, so the SetBuglyUserId call in its setter
        /// produces the same string as before the change.
        /// </summary>
        private string _elnolinUsdkChannel = "noc";

        public string elnolinUsdkChannel {
            get {
                return _elnolinUsdkChannel;
            }
            set {

                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("已经记住 _elnolinUsdkChannel 是：" + _elnolinUsdkChannel + ",需要设置的 _elnolinUsdkChannel=" + value);
                _elnolinUsdkChannel = value;
                SetBuglyUserId();
                PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// StartLoading sets it to null before a new scene loads. ShowLogicSceneAsync polls
        /// IsSceneLoadDone on it while it is non-null.
        /// </summary>
        private LogicScene _currentLogicScene;
        /// <summary>
        /// Milliseconds from TimeUtil, stamped each time showLogicScene gets past the
        /// loading-canvas check.
        /// </summary>
        public long startLogicSceneTime = 0;

        public LogicScene currentLogicScene
        {
            get
            {
                return _currentLogicScene;
            }
            set
            {
                _currentLogicScene = value;
              

            }
        }

        /// <summary>
        /// Together with storeGMT, these defaults mean "nothing parked". Update tests
        /// storeShowParam for null and resets both fields after a replay.
        /// </summary>
        string storeLogicSceneName = string.Empty;

        GameModuleType storeGMT = GameModuleType.GM_MainScene;
     

       

        private LogicSceneShowParam _currentLogicSceneShowParam;

        public LogicSceneShowParam currentLogicSceneShowParam
        {
            get
            {
                return _currentLogicSceneShowParam;
            }
            set
            {
                _currentLogicSceneShowParam = value;

            }
        }


        /// <summary>
        /// Starts as an empty object rather than null, so SetBuglyUserId can read playerId before
        /// any player has been assigned.
        /// </summary>
        private Tuser4ZoneserverGameplayer4Proto _playerInfo = new Tuser4ZoneserverGameplayer4Proto();

        private bool cgEnd = false;
        private bool needpreloadAB = false;

        /// <summary>
        /// Recent logic scenes, newest last. showLogicScene and ShowLogicScene2 never add an entry
        /// whose logic scene name equals the last one's, and drop the oldest once there are more
        /// than six. showLoginLogicScene empties the list.
        /// </summary>
        private List<LogicSceneShowParam4GM> logicSceneShowParamHistory = new List<LogicSceneShowParam4GM>();

        /// <summary>
        /// Reset, or recreated if null, whenever the flow returns to the login scene.
        /// </summary>
        public AutoFightInfo autoFightInfo = new AutoFightInfo();


        /// <summary>
        /// Set to null on return to login and filled by LoadPlayerSettingFromPrefs;
        /// SavePlayerSettingToPrefs needs it to be non-null.
        /// </summary>
        public PlayerGameSetting playerGameSetting
        {
            get;
            set;
        }

        string unitySceneName4Loading = string.Empty;


        

        /// <summary>
        /// Per-frame work, in order: stamp the frame count into BLDebug and flush its log, force
        /// the global audio volume back to 1, start a flagged OnLevelWasLoadedInternal run, and
        /// replay a parked scene request once the loading canvas has closed.
        /// </summary>
        public void Update()
        {
            BLDebug.unityFrameCount = Time.frameCount;
            BLDebug.writeAllToLocal();
            if (needpreloadAB)
            {
                needpreloadAB = false;
            }
			// Any change of AudioListener.volume away from 1 is logged and undone here, so a lower
			// global volume lasts at most one frame.
			if(AudioListener.volume!=1)
			{
				Debug.LogError("AudioListener.volume"+AudioListener.volume+"不为1 强设AudioListener.volume为1");
				AudioListener.volume=1;
			}

			 

			 

            // StartCoroutine runs the coroutine up to its first yield at once, so
            // enterOnLevelWasLoaded is cleared within this call and each flagged load starts only
            // one run.
            if (enterOnLevelWasLoaded)
            {
                StartCoroutine(OnLevelWasLoadedInternal(curLevel));
            }
            // The store fields are reset right after the call, so a parked request is replayed
            // only once.
            if (!SceneLoadingCanvas.Instance.isLoadingCanvasOpen())
            {
                if (storeShowParam != null)
                {
                    showLogicScene(storeGMT, storeLogicSceneName, storeShowParam);
                    storeShowParam = null;
                    storeGMT = GameModuleType.GM_MainScene;
                    storeLogicSceneName = string.Empty;
                }
            }
        }

        /// <summary>
        /// Activates each root GameObject of the active scene whose name equals the scene name,
        /// e.g. a root "level3" in scene "level3". Other roots are left as they are.
        /// </summary>
        void ActiveScene()
        {
            GameObject[] roots = UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects();
            string name = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            for (int i = 0; i < roots.Length; i++)
            {
                if (roots[i].name == name) roots[i].SetActiveEfficiently(true);
            }
        }

        #region 公开方法


        #region 根据游戏各个场景的确定流程，提供的流程入口


        /// <summary>
        /// Returns to login with clean session state. History is cleared, auto-fight info reset and
        /// player settings dropped, then the login module's "Login" logic scene is shown with a
        /// fresh show param. LoadWhenEception and the offline dialog both end up here.
        /// </summary>
        public bool showLoginLogicScene()
        {
            // With the history empty, showLogicScene finds no previous scene and calls no hide
            // hook for the scene being left.
            logicSceneShowParamHistory.Clear();
            if (autoFightInfo != null)
                autoFightInfo.Reset();
            else
                autoFightInfo = new AutoFightInfo();

            playerGameSetting = null;
            return showLogicScene(GameModuleType.GM_Login, "Login", GameModuleUtil.getGameModule(GameModuleType.GM_Login).newLogicSceneShowParam("Login"));
        }

        /// <summary>
        /// Zone-server selection is a second logic scene of the login module and takes the caller's
        /// param.
        /// </summary>
        public bool showChooseZoneServerLogicScene(LogicSceneShowParam lssp)
        {
            return showLogicScene(GameModuleType.GM_Login, "SelectZoneServer", lssp);
        }

        /// <summary>
        /// Role selection belongs to the main-scene module and takes a caller-built param, like the
        /// PK entry below. The main, army-group and destroy-rebel entries ask their module for a
        /// fresh param instead.
        /// </summary>
        public bool showRoleSelectLogicScene(MainSceneRoleSelectLogicSceneShowParam lssp)
        {
            return showLogicScene(GameModuleType.GM_MainScene, "RoleSelect", lssp);
        }

        /// <summary>
        /// Each entry maps a fixed module and logic scene name onto showLogicScene with the default
        /// history and loading options. Each one therefore returns false when the request was
        /// parked or a Unity scene load was started.
        /// </summary>
        public bool showGecaoShoulieMainLogicScene()
        { 
            return showLogicScene(GameModuleType.GM_HeroGrow, "MainScene", GameModuleUtil.getGameModule(GameModuleType.GM_HeroGrow).newLogicSceneShowParam("MainScene"));
        }

        public bool EnterArmyGroupScene()
        {
            return showLogicScene(GameModuleType.GM_ArmyGroup, "ArmyGroupScene", GameModuleUtil.getGameModule(GameModuleType.GM_ArmyGroup).newLogicSceneShowParam("ArmyGroupScene"));
        }
        public bool EnterDestroyRebelScene()
        {
            return showLogicScene(GameModuleType.GM_DestroyRebel, "DestroyRebelScene", GameModuleUtil.getGameModule(GameModuleType.GM_DestroyRebel).newLogicSceneShowParam("DestroyRebelScene"));
        }

        /// <summary>
        /// 进入战斗场景
        /// </summary>
        /// <param name="lssp"></param>
        /// <returns></returns>
        public bool EnterPKScene(PKPKMainLogicSceneShowParam lssp)
        {
            // The result is known only after the PK Unity scene has loaded; until then this
            // returns false.
            return showLogicScene(GameModuleType.GM_PK, "PKMain", lssp);
        }
        #endregion
        /// <summary>
        /// Runs one frame after the Login scene loaded with a pending request. It re-issues that
        /// request with its module, name, param and history flag, and with showLoadingScene false.
        /// When Login is that request's Unity scene, showLogicScene now passes it straight to the
        /// module.
        /// </summary>
        IEnumerator EnterLogin(LogicSceneShowParam4GM p)
        {
            yield return null;
            showLogicScene(p.moduleType, p.logicSceneName, p.serialiableShowParam, p.addToHistory, false);
        }

        #endregion


        /// <summary>
        /// Level argument of the last OnLevelWasLoaded call, handed to OnLevelWasLoadedInternal.
        /// The manual call from initGecaoshoulieGame passes the sentinel value that the Splash case
        /// checks.
        /// </summary>
        private int curLevel = -1;

        #region 非公开方法

        /// <summary>
        /// Startup update sequence shown on the loading window in three phases, each restarting the
        /// bar from 0: local configuration load, asset-bundle version check and download, then
        /// release of startup resources. It then closes the canvas, shows the login scene and sets
        /// isLowerDevice from a configuration table. Only the Splash case of
        /// OnLevelWasLoadedInternal starts it.
        /// </summary>
        private IEnumerator ResourceUpdating()
        {
            SceneLoadingWindow loadingWindow = SceneLoadingCanvas.Instance.GetLoadingCanvas();

            loadingWindow.ShowInfo();

            loadingWindow.tipsValue = "Loading game configuration";

            int percent = 0;

            int count = 0;

            BLDebug.Log2File("[PerformanceCounter Loading] - 开始加载配置："
                + TimeUtil.currentTimeMillis() + "|Time.realtimeSinceStartup:" +
                Time.realtimeSinceStartup);

            ProtoBufConfigUtil.loadAllProtobufFilesByDbbeansConfig4Proto();

            while (!ProtoBufConfigUtil.localConfigLoadDone)
            {
                // The config load reports no progress, so the bar creeps instead: percent rises by
                // 1 every second frame and stops at 100. After 10 frames it shows 5.
                count++;
                if (count % 2 == 0)
                {
                    percent = Math.Min(100, ++percent);
                }
                SetLoadingPercentage(percent);


              

                yield return null;
            }

            BLDebug.Log2File("[PerformanceCounter Loading] - 结束加载配置："
                + TimeUtil.currentTimeMillis() + "|Time.realtimeSinceStartup:" +
                Time.realtimeSinceStartup);


            loadingWindow.InitLoading("Update");



            BLDebug.LogError("ResourceUpdating开始了");
            var avm = AssetFrameWork.AssetVersionManager.Instance;
            BLDebug.Log2File("[PerformanceCounter Loading] - 开始检查AB更新和更新AB资源："
                + TimeUtil.currentTimeMillis() + "|Time.realtimeSinceStartup:" +
                Time.realtimeSinceStartup);
            // SetLoadingPercentage only moves the bar upward, except for 0, so each phase begins
            // by setting 0.
            percent = 0;
            SetLoadingPercentage(percent);
            avm.CheckUpdate();

            BLDebug.LogError("ResourceUpdating执行完avm.CheckUpdate");

            // While the version manager initialises, the bar gains 5 per frame until it passes 95,
            // reaching at most 100. Then 100 and 0 are set in turn to end this step and restart
            // the bar.
            while (!avm.inited)
            {
                BLDebug.LogError("ResourceUpdating没初始化完avm.inited" + "|" + percent);
                if (percent <= 95)
                    percent += 5;
                yield return new WaitForEndOfFrame();
                SetLoadingPercentage(percent);
            }
            SetLoadingPercentage(100);
            percent = 0;
            SetLoadingPercentage(percent);
            // Polled every half second. Without an update the bar creeps as before. With one, once
            // the update is confirmed, the window shows downloaded and total megabytes to two
            // decimals. The bar follows progress times 97, e.g. progress 0.5 shows 48, so 100 is
            // reached only after the loop ends.
            while (!avm.finished)
            {

                BLDebug.LogError("ResourceUpdating没执行完avm.finished" + "|" + percent);
                if (!avm.needUpdate)
                {
                    if (percent <= 95)
                        percent += 5;
                    SetLoadingPercentage(percent);
                }
                else
                {
                    if (avm.isConfirmUpdate)
                    {
                        loadingWindow.percentValue = avm.downSize.ToString("f2") + " M / " + avm.totalSize.ToString("f2") + " M";

                        if (!string.IsNullOrEmpty(avm.showStr))
                        {
                            loadingWindow.versionTipValue = avm.showStr;
                        }
                        else
                        {
                            Debug.LogError("avm.showStr不存在？");
                        }
                    }
                    else
                    {
                        loadingWindow.percentValue = string.Empty;
                        loadingWindow.versionTipValue = string.Empty;
                    }
                    SetLoadingPercentage((int)(avm.progress * 97));
                }
                yield return new WaitForSeconds(0.5f);
            }
            SetLoadingPercentage(100);
            BLDebug.Log2File("[PerformanceCounter Loading] - 结束更新AB资源："
                + TimeUtil.currentTimeMillis() + "|Time.realtimeSinceStartup:" +
                Time.realtimeSinceStartup);

            // A failed download is only logged; startup continues to the release phase.
            if (avm.downFaid)
            {
                BLDebug.LogError("下载更新Tag失败！");
            }

            BLDebug.Log2File("[PerformanceCounter Loading] - 开始解压窗口资源："
                + TimeUtil.currentTimeMillis() +
                "|Time.realtimeSinceStartup:" + Time.realtimeSinceStartup);
            percent = 0;
            SetLoadingPercentage(percent);

            loadingWindow.InitLoading("Release");

            // The release work runs in its own coroutine; this loop only copies its progress to
            // the bar each frame until isDone.
            var resLoadForStartGame = new ResLoadForStartGame();
            StartCoroutine(resLoadForStartGame.StartLoadForStartGame());
            while (!resLoadForStartGame.isDone)
            {
                SetLoadingPercentage(resLoadForStartGame.progress);
                yield return new WaitForEndOfFrame();
            }
            SetLoadingPercentage(100);
            BLDebug.Log2File("[PerformanceCounter Loading] - 结束解压窗口资源："
                + TimeUtil.currentTimeMillis() + "|Time.realtimeSinceStartup:"
                + Time.realtimeSinceStartup);
            // The canvas must close before showLoginLogicScene, because showLogicScene refuses
            // requests while the loading canvas is open and may park them instead.
            endUpdate = true;
            avm.enabled = false;

            SceneLoadingCanvas.Instance.CloseSceneLoading();
            showLoginLogicScene();

            // Runs after the configuration load above; MatchLowDevice reads one of the
            // configuration tables.
            isLowerDevice = MatchLowDevice();
        }
        /// <summary>
        /// Started by showLogicScene for scenes that need the Loading scene. It first lets
        /// AssetManager finish its initial load, checking once per frame. It then prepares the
        /// loading window for the target Unity scene, defaulting to "Main_Scene" when nothing is
        /// pending, and loads "Loading" synchronously. That load leads through OnLevelWasLoaded to
        /// the Loading case, which runs StartLoading.
        /// </summary>
        private IEnumerator EnterLoading()
        {
            AssetFrameWork.AssetManager am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance;
            if (!am.InitStartLoadDone)
            {
                am.InitLoading();
                while (!am.InitStartLoadDone)
                {
                    if (BLDebug.isLogWarningEnabled)
                        BLDebug.LogWarning("执行初始化加载中...");
                    yield return null;
                }
            }

            // A failure while preparing the window is only logged, so the scene load below still
            // runs. A failure loading "Loading" falls back to the login flow.
            try
            {
                BLDebug.Log2File("开始 显示loading界面");
                SceneLoadingWindow loadingWindow = SceneLoadingCanvas.Instance.GetLoadingCanvas();
                string unitySceneName = "Main_Scene";
                if (needShowLogicSceneInfo != null)
                {
                    unitySceneName = needShowLogicSceneInfo.unitySceneName;
                }
                loadingWindow.InitLoading(unitySceneName);
            }
            catch (System.Exception e)
            {
                Debug.LogError("SceneLoadingWindow.InitLoading Exception " + e);
            }
            try
            {
                BLDebug.Log2File("开始加载 Loading 场景");
                SceneManager.LoadScene("Loading");
            }
            catch (System.Exception e)
            {
                Debug.LogError("Loading 场景加载异常" + e);
                LoadWhenEception(null);
            }
        }

        /// <summary>
        /// Unity calls this static method once at startup, after the first scene has loaded, which
        /// is the default timing of RuntimeInitializeOnLoadMethod. It obtains the manager through
        /// the singleton accessor and runs the full initialisation on it.
        /// </summary>
        [RuntimeInitializeOnLoadMethod]
        public static void initGameOnce()
        {
            // Unity logging is switched on and ProfileSample output off here, before
            // initGecaoshoulieGame narrows the log filter.
            Debug.logger.logEnabled = true;
            ProfileSample.EnableFormatStringOutput = false;
            ProfileSample.EnableProfilerSample = false;
            Debug.Log("GecaoshoulieGameManager.initGameOnce|" + Time.frameCount);
            GecaoshoulieGameManager ggm = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance;
         
            ElnolinUsdkManager usdkManager = GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance;
            ggm.initGecaoshoulieGame();
        }

        /// <summary>
        /// Plays a movie full screen through Handheld, letting any input cancel it. After two more
        /// end-of-frame waits it logs and starts guest auto-login.
        /// </summary>
        private IEnumerator PlayStreamingCGVideo(string URL)
        {
            yield return new WaitForEndOfFrame();
            Handheld.PlayFullScreenMovie(URL, Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFill);
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(Time.frameCount + "Video playback completed.");
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(Time.frameCount + "|CG播放完毕开始自动登录" + URL + "|这里自动登录");
            }
            LoginLoginLogicScene.autoLoginGuest();
        }

        /// <summary>
        /// Reads GM switches from PlayerPrefs. It runs on every initGecaoshoulieGame call, before
        /// the run-once guard.
        /// </summary>
        public void initGecaoshoulieGameGmSwitch()
        {
            pkDebugStrEnable = "on".Equals(PlayerPrefs.GetString("gmPkdbg", "off"));
        }


        /// <summary>
        /// Main startup routine. The switch read, AudioListener add and SetResolution before the
        /// guard run on every call; the rest runs only while initGecaoshoulieGameRunned is false.
        /// That part records the main thread and paths for BLDebug and sets logging, frame rate,
        /// fixed step and DOTween. It also flags weak GPUs, restores saved prefs, reloads common
        /// config, starts crash reporting, registers protocol and event listeners, optionally
        /// preloads common UI atlases, and finally calls OnLevelWasLoaded by hand.
        /// </summary>
        public void initGecaoshoulieGame()
        {
            initGecaoshoulieGameGmSwitch();
            // Adds an AudioListener to the manager's own GameObject; Update keeps the global
            // listener volume at 1.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.InstanceWithNotCreate.gameObject.AddComponent<AudioListener>();
            SetResolution();

            if (initGecaoshoulieGameRunned)
            {
                BLDebug.LogError("已经运行，不再重复初始户");
                return;
            }

            poolManager = GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance;
            // BLDebug keeps the current thread as the main thread; when reached from initGameOnce
            // this is Unity's main thread.
            BLDebug.unityMainThread = System.Threading.Thread.CurrentThread;

            Debug.LogWarning("开始执行初始化逻辑，默认只打ERROR及以上级别的日志");

            BLDebug.unityPersistentDataPath = Application.persistentDataPath;

            BLDebug.unityPersistentDataPath = Application.persistentDataPath;

            // From here on Unity's logger passes only Error and Exception entries; Debug.Log and
            // Debug.LogWarning calls made later are filtered out.
            Debug.logger.filterLogType = LogType.Error;

            Debug.logger.logEnabled = true;

            BLDebug.logType = 4;
            BLDebug.showStackTrace = false;

            BLDebug.streamingAssetsPath = Application.streamingAssetsPath;

            UnityOptimizationConfig();

            // On iOS a unitylog folder is created under the persistent data path.
            // DirectoryInfo.Create does nothing when the folder already exists.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string path = Application.persistentDataPath;
                DirectoryInfo d = new DirectoryInfo(path + "/unitylog/");
                d.Create();
            }

            // Frame rate is 120 on other platforms and 30 on Android and iOS. A "gmFpsCount"
            // PlayerPrefs value from 11 to 1999 then overrides both: 60 is used, while 5, or the
            // missing-key default of -1, is ignored.
            Application.targetFrameRate = 120;
			if(Application.platform == RuntimePlatform.Android||Application.platform == RuntimePlatform.IPhonePlayer)
			{ 
                Application.targetFrameRate = 30;
            }

            int frmCountInt = PlayerPrefs.GetInt("gmFpsCount", -1);
            if (frmCountInt > 10 && frmCountInt < 2000)
            {
                Application.targetFrameRate = frmCountInt;
            }

            Time.timeScale = 1;
            // A fixed step of 0.033 seconds gives about 30 physics steps per second, close to the
            // 30 fps set for mobile.
            Time.fixedDeltaTime = 0.033f;

            if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // DOTween starts with recycling and safe mode on and room for 2000 tweeners and
                // 1500 sequences. Mobile builds log only errors; others log verbosely.
                DOTween.Init(true, true, LogBehaviour.ErrorsOnly).SetCapacity(2000, 1500);
            }
            else
            {
                DOTween.Init(true, true, LogBehaviour.Verbose).SetCapacity(2000, 1500);
            }

            DOTween.timeScale = 1;
            // New tweens ignore Time.timeScale by default.
            DOTween.defaultTimeScaleIndependent = true;

            // -1 equals Unity's SleepTimeout.NeverSleep, so the screen does not dim while the game
            // runs.
            Screen.sleepTimeout = -1;

            // Devices whose GPU name starts with the prefix checked here drop GPU skinning for
            // monsters and use an Animator instead.
            if (SystemInfo.graphicsDeviceName != null && SystemInfo.graphicsDeviceName.StartsWith("Mali-4"))
            {
                Debug.LogError("低端GPU|" + SystemInfo.graphicsDeviceName + "|不走GPUSkinning|" + SystemInfo.operatingSystem + "|" + SystemInfo.deviceModel);
                useAnimatorForMonster = true;
            }


            initGecaoshoulieGameRunned = true;
            string loadedLevelName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            BLDebug.LogWarning(this + ".initGecaoshoulieGame| at |" + loadedLevelName);



            // Restores user id, sid and language before any listener or scene can use them.
            loadPlayerPrefs();


            CommonConfManager.doReloadAllConf();

            // Crash reporting starts with a provisional user id built from the device name. The
            // identity setters later replace it through SetBuglyUserId.
            BuglyAgent.ConfigDebugMode(false);
            BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
            BuglyAgent.EnableExceptionHandler();
            BuglyAgent.SetUserId("nil@" + SystemInfo.deviceName);
            BuglyAgent.AddSceneData("bl.deviceName", SystemInfo.deviceName);
            BuglyAgent.AddSceneData("bl.unityVersion", Application.unityVersion);
            BuglyAgent.AddSceneData("bl.deviceUniqueIdentifier", SystemInfo.deviceUniqueIdentifier);

            //设置通用协议监听：心跳监听、通知监听
            ProtoBufRPCUtil.SetRespDealListener(TProto_Cmd.COMMON_HEARTBEATCHECK, testCallBack4CommonHeartBeatCheck);

            // Listeners are keyed by command id. Heartbeat and notify responses are only logged,
            // while COMMON_SYNCCONFIG goes to runCallBack4CommonsyncConfig, which also receives
            // the answer to TrySyncConfigFromServer.
            ProtoBufRPCUtil.SetRespDealListener(TProto_Cmd.COMMON_GETNOTIFY, testCallBack4CommonGetNotify);

            // 监听配置下发
            ProtoBufRPCUtil.SetRespDealListener(TProto_Cmd.COMMON_SYNCCONFIG, runCallBack4CommonsyncConfig);

            //监听服务器发过来的KickOfflineChanged通知
            CaltariaUnityEventManager.AddListener<DataNotifyKickOfflineChanged>("OnDataNotifyKickOfflineChanged", syncServerDataNotifyFromDataNotifyKickOfflineChanged);

            // Common atlas preloading is on unless "EnabelBasicImagePreload" holds a value other
            // than 1.
            if(PlayerPrefs.GetInt("EnabelBasicImagePreload", 1) == 1)
            {
                PreLoadHoldSprites4Common();
            }

            //进入loading界面
            SceneLoadingCanvas slc = SceneLoadingCanvas.Instance;


            //首次启动时手工调用场景加载回调
            OnLevelWasLoaded(-24991893);
        }

        #region 各种通信透传协议回调

        /// <summary>
        /// Applies only a CommonsyncConfigProtoBufResponse that carries a dbbeansConfig. Anything
        /// else, including a response with a null config, is ignored.
        /// </summary>
        public void runCallBack4CommonsyncConfig(object obj)
        {
            if (obj is CommonsyncConfigProtoBufResponse)
            {
                CommonsyncConfigProtoBufResponse commonsyncConfigProtoBufResponse = (CommonsyncConfigProtoBufResponse)obj;

                //处理接受到配置信息
                BLDebug.LogError("收到服务器主动推送的配置信息：");
                if (commonsyncConfigProtoBufResponse.dbbeansConfig != null)
                {
                    ProtoBufConfigUtil.syncAllDbbeansConfig(commonsyncConfigProtoBufResponse.dbbeansConfig);
                }
            }

            else
            {
                //不处理
            }
        }

        /// <summary>
        /// 把本地dbVerList提交给服务器，请求同步配置
        /// </summary>
        /// <param name="needForece">Need force.</param>
        public void TrySyncConfigFromServer(bool needForece = false)
        {
            // Sends the local config version list, and the answer arrives through the
            // COMMON_SYNCCONFIG listener. Entries are deduplicated by key, keeping the first:
            // [(1,"a"),(2,"b"),(1,"c")] sends 1→"a" and 2→"b". With no local config the list is
            // empty. needForece sets needForceSync to 2, otherwise 0.
            CommonsyncConfigProtoBufRequest commonsyncConfigProtoBufRequest = new CommonsyncConfigProtoBufRequest();
            if (ProtoBufConfigUtil.dbbeansConfigLocal != null)
            {
                var hasAddedKey = new Dictionary<int, int>();
                for (int i = 0; i < ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.Count; i++)
                {
                    IntStringPair intStringPair = ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList[i];

                    if (hasAddedKey.ContainsKey(intStringPair.key))
                    {
                        continue;
                    }
                    hasAddedKey.Add(intStringPair.key, 1);

                    IntStringMapEntry intStringMapEntry = new IntStringMapEntry();
                    intStringMapEntry.key = intStringPair.key;
                    intStringMapEntry.value = intStringPair.value;
                    commonsyncConfigProtoBufRequest.dbVerList.Add(intStringMapEntry);
                }
            }
            if (needForece)
            {
                commonsyncConfigProtoBufRequest.needForceSync = 2;
            }
            else
            {
                commonsyncConfigProtoBufRequest.needForceSync = 0;
            }

            if (BLDebug.isLogWarningEnabled)
                BLDebug.LogWarning(commonsyncConfigProtoBufRequest.needForceSync + "需要提交的dbVerList|" + commonsyncConfigProtoBufRequest.dbVerList.Count);
            // Sent with the default timeout. No response callback is given here; the response is
            // handled by the listener that initGecaoshoulieGame registered for COMMON_SYNCCONFIG.
            ProtoBufRPCUtil.addReqTask(commonsyncConfigProtoBufRequest, null, false, true, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        #endregion

        #region 处理通知


        /// <summary>
        /// Reacts to the server's kick-offline notification by showing the localized offline
        /// message.
        /// </summary>
        public void syncServerDataNotifyFromDataNotifyKickOfflineChanged(DataNotifyKickOfflineChanged notify)
        {
            //处理掉线逻辑
            ShowOfflineWindow(Localization.GetTextByKey("ni_yi_diao_xian_qing_chong_xin_deng_lu"));
        }

        /// <summary>
        /// Editor context-menu entry that shows the offline dialog with a fixed test message.
        /// </summary>
        [ContextMenu("MockShowOfflineWindow")]
        void MockShowOfflineWindow()
        {
            ShowOfflineWindow("这是一段测试代码，用于测试离线警示");
        }

        /// <summary>
        /// Ends the session before telling the user: sid is emptied and saved, the socket is closed
        /// and player info released. The dialog is queued through the system push manager rather
        /// than opened directly. Both its OK button and closing it lead to showLoginLogicScene.
        /// </summary>
        public void ShowOfflineWindow(string offLineMsg)
        {
            sid = string.Empty;
            GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.closeSocket();
            GamePlayerInfoManager.Instance.Release();

            //返回登录对话框PanelDialog
            var win = CaltariaWinManager.GetWindow<PanelDialog>();
            System.Action clickCloseButton =
                () => { 
                    showLoginLogicScene();
                };

            var dialogData = new PanelDialog.Data()
            {

                YesLocal = "zhong_xin_deng_lu",
                Mode = PanelDialog.Mode.Ok,
                OnYes = clickCloseButton,
                OnClosed = clickCloseButton,
                Text = offLineMsg,
                fontSize = 24
            };
            var panelDialogState = new Telderix.UI.WinPushing.PanelDialogCommand();
            panelDialogState.SetContent(dialogData);
            GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.Instance.AddNewPushingCommand(panelDialogState);

        }

        #endregion

        #region   测试协议透传：提交一个Request并设置了Response回调函数

        /// <summary>
        /// Logs a group-chat response as XML at error level, once for the raw object and again when
        /// it has the expected response type.
        /// </summary>
        public void testCallBack4ChatReceiveGroupChat(object obj)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(Time.frameCount + "|testCallBack4ChatReceiveGroupChat====" + StringUtil.toXML(obj));
            }
            if (obj is ChatReceiveGroupChatProtoBufResponse)
            {
                ChatReceiveGroupChatProtoBufResponse chatReceiveGroupChatProtoBufResponse = (ChatReceiveGroupChatProtoBufResponse)obj;

                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("testCallBack4ChatReceiveGroupChat|for|" + StringUtil.toXML(chatReceiveGroupChatProtoBufResponse));
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("testCallBack4ChatReceiveGroupChat|Fail|for|" + StringUtil.toXML(obj));
            }
        }

        /// <summary>
        /// Heartbeat listener registered in initGecaoshoulieGame; it only logs, at warning level.
        /// </summary>
        public void testCallBack4CommonHeartBeatCheck(object obj)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(Time.frameCount + "|testCallBack4CommonHeartBeatCheck====" + StringUtil.toXML(obj));
            }
            if (obj is CommonHeartBeatCheckProtoBufResponse)
            {
                CommonHeartBeatCheckProtoBufResponse commonHeartBeatCheckProtoBufResponse = (CommonHeartBeatCheckProtoBufResponse)obj;

                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning(this + ".testCallBack4CommonHeartBeatCheck|for|" + StringUtil.toXML(commonHeartBeatCheckProtoBufResponse));
            }
            else
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning(this + ".testCallBack4CommonHeartBeatCheck|Fail|for|" + StringUtil.toXML(obj));
 
            }
        }

        /// <summary>
        /// Notify listener registered in initGecaoshoulieGame; like the heartbeat listener it only
        /// logs.
        /// </summary>
        public void testCallBack4CommonGetNotify(object obj)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(Time.frameCount + "|testCallBack4CommonGetNotify====" + StringUtil.toXML(obj));
            }
            if (obj is CommonGetNotifyProtoBufResponse)
            {
                CommonGetNotifyProtoBufResponse commonGetNotifyProtoBufResponse = (CommonGetNotifyProtoBufResponse)obj;

                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("testCallBack4CommonGetNotify|for|" +

                        StringUtil.toXML(commonGetNotifyProtoBufResponse));
            }
            else
            {
                if (BLDebug.isLogWarningEnabled)
                    BLDebug.LogWarning("testCallBack4CommonGetNotify|Fail|for|" + StringUtil.toXML(obj));
            }
        }

        #endregion

        /// <summary>
        /// Applies the pushed config without a null check, creates the module manager singleton and
        /// then opens the main logic scene.
        /// </summary>
        public void testCallBack4CommonsyncConfig(object obj)
        {
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError(Time.frameCount + "|testCallBack4CommonsyncConfig====" + obj);
            if (obj is CommonsyncConfigProtoBufResponse)
            {
                CommonsyncConfigProtoBufResponse commonsyncConfigProtoBufResponse = (CommonsyncConfigProtoBufResponse)obj;

                ProtoBufConfigUtil.syncAllDbbeansConfig(commonsyncConfigProtoBufResponse.dbbeansConfig);
                GecaoMonoBehaviourSingleton4UnityGolbal<ModuleManagerCreater>.Create();

                //同步配置后，跳转到主城页面
                showGecaoShoulieMainLogicScene();
            }
        }

        public void UnityOptimizationConfig()
        {
        }

        /// <summary>
        /// Writes the backing fields directly, so the setters' PlayerPrefs writes and crash-report
        /// refresh are skipped. Missing keys give user id 0 and an empty sid. The language is read
        /// from CaltariaLangUtil.PREFS_LANG_KEY.
        /// </summary>
        public void loadPlayerPrefs()
        {
            _userId = PlayerPrefs.GetInt("CaltariaGame.userid", 0);
            _sid = PlayerPrefs.GetString("CaltariaGame.sid", string.Empty);

            if (BLDebug.isLogEnabled)
                BLDebug.Log(this + ".loadPlayerPrefs|userId=" + userId + ",hasSid=" + !string.IsNullOrEmpty(sid));

            CaltariaLangUtil.userLocalLang = PlayerPrefs.GetString(CaltariaLangUtil.PREFS_LANG_KEY, String.Empty);
            
        }

        private void SetResolution()
        {
        }

		
		/// <summary>
		/// Unity's scene-loaded message, also called once by hand from initGecaoshoulieGame. It
		/// only records the level, stores the scene name in BLDebug, passes it to
		/// GroundBoxMarker.Mark and flags the load. The real work happens in
		/// OnLevelWasLoadedInternal, which Update starts.
		/// </summary>
		void OnLevelWasLoaded(int level)
		{
			BLDebug.Log2File("OnLevelWasLoaded|进入 OnLevelWasLoaded =" + level + "|loadedLevelName=" + SceneManager.GetActiveScene().name);
			enterOnLevelWasLoaded = true;
			curLevel = level;
			BLDebug.unitySceneName = SceneManager.GetActiveScene().name;
			BLDebug.Log2File("OnLevelWasLoaded|退出 OnLevelWasLoaded =" + level + "|loadedLevelName=" + SceneManager.GetActiveScene().name);
			GroundBoxMarker.Mark(SceneManager.GetActiveScene().name);
		}

        /// <summary>
        /// Finishes a Unity scene load according to the active scene's name. "Loading" runs
        /// StartLoading for the pending request; "Splash" runs ResourceUpdating only on the startup
        /// call; "Login" re-issues a pending request. Any other scene shows the pending logic
        /// scene, waits for ShowLogicSceneAsync, closes the canvas and schedules the scene bundle's
        /// release.
        /// </summary>
        private IEnumerator OnLevelWasLoadedInternal(int level)
        {
            // The flag is cleared before the re-entry check, so a run rejected here is dropped
            // rather than retried on the next frame.
            enterOnLevelWasLoaded = false;
            if (enterOnLevelWasLoadedInternal)
            {
                yield break;
            }
            enterOnLevelWasLoadedInternal = true;

            string loadedLevelName = string.Empty;
            // Copied first, because ShowLogicScene2 sets needShowLogicSceneInfo to null when its
            // show is added to history.
            LogicSceneShowParam4GM p = needShowLogicSceneInfo;
            try
            {
                // Marks the switch done by default; only the default branch below resets it to
                // false and waits on it.
                enterSceneDone = true;
                usdkManager = ElnolinUsdkManager.Instance;
                usdkManager.DoUsdkDebugLog(" usdkManager.GetInstanceID=" + usdkManager.GetInstanceID());
                // Dirty events are cleared before OnUnitySceneLoaded is sent.
                CaltariaUnityEventManager.ClearDirtyEvents();
                loadedLevelName = SceneManager.GetActiveScene().name;
                BuglyAgent.AddSceneData("bl.UnityScene", loadedLevelName);
                if (BLDebug.isLogEnabled)
                    BLDebug.Log(this + ".OnLevelWasLoaded(" + level + ") = " + loadedLevelName
                        + "|logicSceneShowParamHistory.Count=" + logicSceneShowParamHistory.Count);
                CaltariaUnityEventManager.Send<string>(OnUnitySceneLoaded, loadedLevelName);
            }
            catch (System.Exception e)
            {
                Debug.LogError("OnLevelWasLoadedInternal 设置出错 ：" + loadedLevelName + "|" + e);
            }

            switch (loadedLevelName)
            {
                // A missing pending request or show param is only logged, and nothing is loaded.
                case "Loading":
                    if (p == null)
                    {
                        Debug.LogError("p 为空");
                    }
                    else if (p.serialiableShowParam == null)
                    {
                        Debug.LogError("p.serialiableShowParam 为空" + p);
                    }
                    else if (p.serialiableShowParam.m_ResPreLoadInfo != null && p.serialiableShowParam.m_ResPreLoadInfo.mapId == -1)
                    {
                        // Preload info with mapId -1 is loaded as a main scene through
                        // LoadAssetCommon. Every other request, including one without preload
                        // info, first calls CommonManager's
                        // TryReportFirstLoadingForFirstFightLevel and then takes the fight path.
                        yield return StartLoading(p.serialiableShowParam.m_ResPreLoadInfo, LoadSceneType.MainScene);
                    }
                    else
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportFirstLoadingForFirstFightLevel();
                        yield return StartLoading(p.serialiableShowParam.m_ResPreLoadInfo, LoadSceneType.LevelScene);
                    }
                    if (BLDebug.isLogEnabled)
                        BLDebug.Log(this + ".OnLevelWasLoaded(" + level + ") = " + loadedLevelName
                            + "|try|LoadLevelAsync|" + unitySceneName4Loading + "|frame=" + Time.frameCount);
                    break;
                case "Splash":
                    // -24991893 is the value initGecaoshoulieGame passes in its manual
                    // OnLevelWasLoaded call. ResourceUpdating therefore starts only on that
                    // startup pass, not when Unity reports a later load of Splash.
                    if (level == -24991893)
                    {
                        StartCoroutine(ResourceUpdating());
                    }
                    break;
                case "Login":
                    // Without a pending request, nothing is shown on Login.
                    if (p != null)
                    {
                        StartCoroutine(EnterLogin(p));
                    }
                    break;
                default:
                    enterSceneDone = false;
                    // Scenes whose name starts with "level" are shown as PK logic scenes named
                    // after the Unity scene. Other names use the pending module and logic scene
                    // name.
                    if (loadedLevelName.StartsWith("level"))
                    {
                        // While waiting, the bar starts at 45 and gains 6 per frame up to 100: 51,
                        // 57 … 99, then 100 from the tenth frame on.
                        int percent = 45;
                        SetLoadingPercentage(percent);
                        if (BLDebug.isLogEnabled)
                            BLDebug.Log("level");
                        if (p != null)
                        {
                            // Additional scenes are loaded additively before the logic scene is
                            // shown.
                            LoadAdditionalScene(p);
                            SetLoadingPercentage(percent);
                            try
                            {
                                // An exception from starting the coroutine marks the switch done,
                                // so the wait loop below cannot hang.
                                StartCoroutine(ShowLogicSceneAsync(GameModuleType.GM_PK, loadedLevelName, p.serialiableShowParam, loadedLevelName, p.addToHistory, false));
                            }
                            catch (System.Exception e)
                            {
                                Debug.LogError("初始化战斗出错" + e.ToString() + "|StackTrace : " + e.StackTrace);
                                enterSceneDone = true;
                            }
                            SetLoadingPercentage(percent);
                            // Ends when ShowLogicSceneAsync, or the handler above, sets
                            // enterSceneDone.
                            while (!enterSceneDone)
                            {
                                percent = Math.Min(percent + 6, 100);
                                SetLoadingPercentage(percent);
                                yield return new WaitForEndOfFrame();
                            }
                            SetLoadingPercentage(100);
                            yield return null;
                            SceneLoadingCanvas.Instance.CloseSceneLoading();
                            // When the PK scene manager exists, the PK state machine moves to
                            // PkInitDataDone, and only after the loading canvas has closed.
                            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
                            {
                                PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkInitDataDone);
                            }
                        }
                    }
                    else
                    {
                        int percent = 45;
                        SetLoadingPercentage(percent);
                        // This branch waits one frame before showing; the level branch does not.
                        yield return null;
                        if (BLDebug.isLogEnabled)
                            BLDebug.Log("Function");
                        if (p != null)
                        {
                            try
                            {
                                LoadAdditionalScene(p);
                                SetLoadingPercentage(percent);
                                StartCoroutine(ShowLogicSceneAsync(p.moduleType, p.logicSceneName, p.serialiableShowParam, loadedLevelName, p.addToHistory, false));
                            }
                            catch (System.Exception e)
                            {
                                Debug.LogError("初始化主城出错" + e.ToString() + "|StackTrace : " + e.StackTrace);
                                enterSceneDone = true;
                            }
                            SetLoadingPercentage(percent);
                            while (!enterSceneDone)
                            {
                                percent = Math.Min(percent + 6, 100);
                                SetLoadingPercentage(percent);
                                yield return new WaitForEndOfFrame();
                            }
                            SetLoadingPercentage(100);
                            yield return null;
                            SceneLoadingCanvas.Instance.CloseSceneLoading();
                        }
                    }
                    // Only scenes in the default branch get their bundle released, ten seconds
                    // later.
                    StartCoroutine(ReleaseScene(loadedLevelName));
                    break;
            }
            // Reached only when the run completes, which lets the next flagged load through.
            enterOnLevelWasLoadedInternal = false;
        }

        /// <summary>
        /// Shows a logic scene once its Unity scene is in place. ShowLogicScene2 runs first; if it
        /// throws, the flow falls back to login and enterSceneDone is set. Otherwise it waits on
        /// the current logic scene, applies SetScene and OpenCamera, and sets enterSceneDone, which
        /// releases the wait in OnLevelWasLoadedInternal.
        /// </summary>
        public IEnumerator ShowLogicSceneAsync(GameModuleType gmt, string logicSceneName, LogicSceneShowParam showParam, string loadedLevelName, bool addToHistory = true, bool showLoadingScene = true)
        {
            try
            {
                ShowLogicScene2(gmt, logicSceneName, showParam, addToHistory, showLoadingScene);
            }
            catch (System.Exception e)
            {
                Debug.LogError("ShowLogicScene2  出错 " + e);
                LoadWhenEception(null);
                enterSceneDone = true;
                yield break;
            }
            // Waits every frame for the module to report that its scene has loaded. If
            // ShowLogicScene2 left no current logic scene, the wait is skipped.
            while (currentLogicScene != null && !currentLogicScene.IsSceneLoadDone())
            {
                yield return new WaitForEndOfFrame();
            }
            //ModuleLogicScene 执行完代码流程了
            try
            {
                // Errors from SetScene and OpenCamera are caught by the inner handler, so the
                // switch still completes.
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("设置场景参数" + loadedLevelName);
                }
                try
                {
                    SetScene(loadedLevelName);
                    OpenCamera();
                }
                catch (System.Exception e)
                {
                    BLDebug.LogException(e);
                }
            }
            catch(System.Exception e)
            {
                Debug.LogError("场景切换逻辑报错了！StackTrace:" + e.StackTrace + "|info" + e.ToString());
            }
            enterSceneDone = true;
        }

        /// <summary>
        /// 设置场景
        /// </summary>
        private void SetScene(string sceneName)
        {
            // Looks for a GameObject with the Unity scene's name; when found, its lights are
            // adjusted and its model parts marked static. Ambient light is set even when it is
            // missing.
            GameObject go = GameObject.Find(sceneName);
            if (go)
            {
                DisableLightInObejct(go);
                CombineMesh(go);
            }
            else
            {
                Debug.LogError("can not get Scene " + sceneName);
            }
            SetAmbientLight(sceneName);
        }
        /// <summary>
        /// 开启摄像机
        /// </summary>
        public void OpenCamera()
        {
            //开启战斗摄像机
            if (CaltariaCamera.Instance != null)
            {

                // Turns on the first Camera that GetComponentInChildren finds under the
                // CaltariaCamera object. Nothing happens when there is no CaltariaCamera or no
                // camera.
                Camera camera = CaltariaCamera.Instance.gameObject.GetComponentInChildren<Camera>();
                if (camera != null)
                {
                    camera.enabled = true;
                }
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("加载完场景启用摄像机 CaltariaCamera");
            }
        }

        /// <summary>
        /// 把灯光关掉
        /// </summary>
        private void DisableLightInObejct(GameObject go)
        {
            // go only has to exist; the search covers every active Light in the loaded scenes.
            // Directional lights stay on but become black at intensity 0.1, with hard shadows of
            // strength 0.6. Any other light whose object name lacks "side", "back" and "main" is
            // deactivated: "fill01" goes off, "main_spot" stays. The check is case-sensitive, so
            // "Main" does not count.
            if (go)
            {
                Light[] lights = GameObject.FindObjectsOfType<Light>();

                if (lights != null)
                {
                    for (int i = 0; i < lights.Length; i++)
                    {
                        Light light = lights[i];

                        if (light.type == LightType.Directional)
                        {
                            light.shadows = LightShadows.Hard;
                            light.shadowStrength = 0.6f;
                            light.intensity = 0.1f;
                            light.renderMode = LightRenderMode.Auto;
                            light.color = Color.black;
                            continue;
                        }


                        if (!light.gameObject.name.Contains("side") && !light.gameObject.name.Contains("back")
                            && !light.gameObject.name.Contains("main"))
                        {
                            light.gameObject.SetActive(false);
                        }
                    }
                }
            }
        }

 

        /// <summary>
        /// 叠加加载附加场景
        /// </summary>
        /// <param name="p"></param>
        private void LoadAdditionalScene(LogicSceneShowParam4GM p)
        {
            // Each additional scene is loaded with LoadScene in Additive mode; Unity finishes such
            // a load in a later frame, not on return.
            for (int i = 0; i < p.additionalSceneNames.Count; i++)
            {
                SceneManager.LoadScene(p.additionalSceneNames[i], LoadSceneMode.Additive);
            }
        }

        /// <summary>
        /// Waits, one frame per pass, until a scene with the given name is loaded. The scene count
        /// is read once, so only indices below it are checked.
        /// </summary>
        IEnumerator ModifySceneShader(string sceneName)
        {
            int sceneCount = SceneManager.sceneCount;
            while (true)
            {
                for (int i = 0; i < sceneCount; i++)
                {
                    UnityEngine.SceneManagement.Scene theScene = SceneManager.GetSceneAt(i);
                    if (theScene.name == sceneName && theScene.isLoaded)
                    {
                        yield break;
                    }
                }
                yield return 1;
            }
        }

        /// <summary>
        /// Loads the display-platform scene additively and calls whenDone afterwards; whenDone may
        /// be null.
        /// </summary>
        public void LoadMechaDisplayPlateformOnly(Action whenDone)
        {
            LoadAdditiveMechaDisplayPlateform(whenDone);
        }

        void LoadAdditiveMechaDisplayPlateform(Action whenDone)
        {
            StartCoroutine(LoadAdditiveMechaDisplayPlateformAsync(whenDone));
        }

        IEnumerator LoadAdditiveMechaDisplayPlateformAsync(Action whenDone)
        {
            // The "zhanshitai" bundle is registered with AssetManager before the scene of the same
            // name is loaded.
            GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance.Add("zhanshitai", true);
            yield return SceneManager.LoadSceneAsync("zhanshitai", LoadSceneMode.Additive);
            if (whenDone != null) whenDone();
        }

        /// <summary>
        /// "level" scenes get grey ambient light. Others get (114, 133, 152) on a 0–255 scale,
        /// about (0.45, 0.52, 0.60). Intensity is 0.3 in both cases.
        /// </summary>
        void SetAmbientLight(string levelName)
        {
            if (levelName.StartsWith("level"))
            {
                RenderSettings.ambientLight = Color.grey;
                RenderSettings.ambientIntensity = 0.3f;
            }
            else
            {
                RenderSettings.ambientLight = new Color(114f / 255f, 133f / 255f, 152f / 255f);
                RenderSettings.ambientIntensity = 0.3f;
            }
        }

        void AddAnimControl()
        {
            // Creates a new root object carrying an AnimatorControl on every call.
            GameObject combine = new GameObject("AniControl");
            combine.AddComponent<AnimatorControl>();
        }

        /// <summary>
        /// Moves each live scene trigger's referenced transform and animator object to the scene
        /// root, so they no longer follow their former parents. Destroyed triggers and missing
        /// references are skipped.
        /// </summary>
        void DragoutUncombineableMesh()
        {
            List<SceneTrigger> sceneTriggers = SceneTriggerManager.instance.sceneTriggers;
            for (int i = 0; i < sceneTriggers.Count; i++)
            {
                SceneTrigger sceneTrigger = sceneTriggers[i];
                if (sceneTrigger)
                {
                    Transform trans = sceneTrigger.transRef;

                    if (trans)
                    {
                        trans.parent = null;
                    }
                    Animator anima = sceneTrigger.animRef;
                    if (anima)
                    {
                        anima.transform.parent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates the collider group under the same parent. It uses a child named "Colliders"
        /// if present, otherwise the first child whose trimmed name starts with "collider" in any
        /// case, e.g. " Collider_A". Only one copy is made per call.
        /// </summary>
        void DoubleCollider(GameObject sceneObject)
        {
            if (!sceneObject)
            {
                return;
            }
            Transform parent = sceneObject.transform;
            Transform eliminateTrans = parent.FindChild("Colliders");
            if (eliminateTrans)
            {
                UnityEngine.Object clone = GameObject.Instantiate(eliminateTrans.gameObject
                    , eliminateTrans.position, eliminateTrans.rotation);
                (clone as GameObject).transform.parent = parent;
            }
            else
            {
                int childCount = parent.childCount;
                for (int i = 0; i < childCount; i++)
                {
                    Transform tran = parent.GetChild(i);
                    if (tran.name.Trim().StartsWith("collider", StringComparison.OrdinalIgnoreCase))
                    {
                        UnityEngine.Object clone = GameObject.Instantiate(tran.gameObject
                       , tran.position, tran.rotation);
                        (clone as GameObject).transform.parent = parent;
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Marks every grandchild of the "Model" child static, one level below each of Model's
        /// children; deeper objects keep their current flag.
        /// </summary>
        void CombineMesh(GameObject go)
        {
            if (!go)
            {
                return;
            }
            Transform model = go.transform.Find("Model");
            if (model)
            {
                for (int i = 0; i < model.childCount; i++)
                {
                    Transform box = model.GetChild(i);
                    for (int j = 0; j < box.childCount; j++)
                    {
                        Transform tr = box.GetChild(j);
                        tr.gameObject.isStatic = true;
                    }
                }
            }
        }

        /// <summary>
        /// Ten seconds after a scene switch, unloads the scene's bundle by its lower-case name if
        /// AssetManager still caches it.
        /// </summary>
        IEnumerator ReleaseScene(string name)
        {
            yield return new WaitForSeconds(10f);
            AssetFrameWork.AssetManager am = GecaoMonoBehaviourSingleton4UnityGolbal<AssetFrameWork.AssetManager>.Instance;
            if (am.InCache(name.ToLower()))
            {
                am.UnLoad(name.ToLower(), false, 0f);

            }
        }

        /// <summary>
        /// Alias for showGecaoShoulieMainLogicScene that drops the result.
        /// </summary>
        public void EnterMainScene()
        {
            showGecaoShoulieMainLogicScene();
        }


        /// <summary>
        /// Waits a frame, then shows the login module's Login scene with a fresh param, added to
        /// history and with showLoadingScene false.
        /// </summary>
        public IEnumerator goLoginScene()
        {
            yield return null;
            LogicSceneShowParam lssp = GameModuleUtil.getGameModule(GameModuleType.GM_Login).newLogicSceneShowParam("Login");
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showLogicScene(GameModuleType.GM_Login, "Login", lssp, true, false);
        }

        /// <summary>
        /// These three scenes are loaded directly by showLogicScene; any other Unity scene goes
        /// through the Loading scene and StartLoading.
        /// </summary>
        bool IsInnerUnityScene(string downScene)
        {
            if ("Login" == downScene || "Splash" == downScene || "Loading" == downScene)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Loads the assets for the pending request, then its Unity scene. It takes loadingLock,
        /// drops the current logic scene, unloads all bundles, waits 0.1 seconds and queues the
        /// assets. It then waits up to 15 seconds for AssetManager, makes sure the scene bundle is
        /// cached, and starts LoadSceneAsync, whose completion reaches OnLevelWasLoaded. Each
        /// failure exit releases the lock and falls back to login.
        /// </summary>
        IEnumerator StartLoading(ResPreLoadInfo m_ResPreLoadInfo, LoadSceneType loadSceneType)
        {

            if (loadingLock)
            {
                Debug.LogError("重复加载场景请求重叠，loadingLock为true");
                yield break;
            }
            BLDebug.Log2File("进入加载场景，设置loadingLock为true");
            loadingLock = true;
            // Cleared so ShowLogicSceneAsync does not wait on the scene being left.
            currentLogicScene = null;
          

            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("into Scene : " + Time.realtimeSinceStartup);
            }
            var am = AssetFrameWork.AssetManager.Instance;
            try
            {
                // readyForUpdate stays false while bundles are unloaded and the new ones queued,
                // and is set true only once the whole list is queued.
                am.readyForUpdate = false;
                //卸载场景并释放数据
                am.UnLoadAll(false); 
            }
            catch(System.Exception e)
            {
                BLDebug.Log2File("卸载资源报错！进入场景 m_ResPreLoadInfo.mapId" + m_ResPreLoadInfo.mapId + "|Exception ：" + e.ToString()
                    +"|StackTrace "+e.StackTrace);
            }

            if (BLDebug.isLogEnabled)
                BLDebug.Log("Application.LoadLevelAsync|" + unitySceneName4Loading + "|Begin|frame=" + Time.frameCount + "|loadSceneType==" + loadSceneType);

            yield return new WaitForSeconds(0.1f);

            PKPKMainLogicSceneShowParam param = new PKPKMainLogicSceneShowParam();
            string downScene = string.Empty;

            //当战斗逻辑[PKPKMainLogicSceneShowParam]不为空的情况使用简化特效
            PKPKMainLogicSceneShowParam pkpkparam = needShowLogicSceneInfo.serialiableShowParam as PKPKMainLogicSceneShowParam;
            // Simple effects are chosen only for a PK show param that has a fight class; otherwise
            // useSimpleEffect keeps its previous value.
            if (pkpkparam != null)
            {
                if (pkpkparam.fightClass != null)
                {
                    am.useSimpleEffect = pkpkparam.fightClass.NeedUseSimpleEffect();
                }
            }

            try
            {
                //异步场景
                switch (loadSceneType)
                {
                    // The queueing helpers catch most of their own errors. Anything that escapes
                    // is logged below, and downScene then stays empty.
                    case LoadSceneType.MainScene:
                        downScene = LoadAssetCommon(m_ResPreLoadInfo, am);
                        break;
                    case LoadSceneType.LevelScene:
                        downScene = LoadAsset4NewFight(m_ResPreLoadInfo, am);
                        break;
                }
            }
            catch (System.Exception e)
            {
                BLDebug.Log2File("加载资源报错！" + e.ToString()+"|"+e.StackTrace);
            }

            // The displayed bar gains 1 per frame up to 20 and holds there until loading ends; it
            // shows 20 after 20 frames.
            int toProgress = 20;
            int displayProgress = 0;

            loadFreezeTime = UnityEngine.Time.realtimeSinceStartup;
            am.readyForUpdate = true;

            while (!am.loadDone)
            {
                if (displayProgress < toProgress)
                {
                    displayProgress++;
                }
                SetLoadingPercentage(displayProgress);
                yield return new WaitForEndOfFrame();
                //解决资源加载异常卡死问题
                if (Time.realtimeSinceStartup - loadFreezeTime >  15f)
                {
                    // The 15 seconds count from loadFreezeTime, stamped once before the loop, not
                    // from the last sign of progress.
                    loadingLock = false;
                    BLDebug.Log2File("退出加载场景，设置loadingLock为false");
                    LoadWhenEception(pkpkparam);
                    Debug.LogError("普通关卡加载资源超过15.0f，进入回到主城兼容逻辑,新手关触发重新登录逻辑！");
                    yield break;
                }
            }

            // If the scene bundle is not cached after loading, it is added synchronously and
            // checked again; if it is still missing, the load is abandoned.
            AsyncOperation ao = null;
            
            try
            {
                if(!am.InCache(downScene.ToLower()))
                {
                    am.Add(downScene.ToLower(), false);
                    Debug.LogError("场景加载报错"+downScene.ToLower()+"|同步加载场景");
                }

                if (!am.InCache(downScene.ToLower()))
                {
                    Debug.LogError("无法加载场景资源 ： " + downScene.ToLower());
                    loadingLock = false;
                    BLDebug.Log2File("退出加载场景，设置loadingLock为false");
                    LoadWhenEception(pkpkparam);
                    yield break;
                }

                // The async load is not awaited here. The coroutine ends, and the new scene
                // arrives through OnLevelWasLoaded.
                ao = SceneManager.LoadSceneAsync(downScene);
            }
            catch (System.Exception e)
            {
                // If starting the load throws, a toast names the scene, the bar is filled and the
                // flow returns to login.
                Toast.ShowTip(Localization.GetTextByKey("GecaoshoulieGameManager.cs.toastTip"), downScene);
                SetLoadingPercentage(100);
                Debug.LogError("解压资源报错！返回主城" + e.ToString()+"|StackTrace "+e.StackTrace);
                loadingLock = false;
                BLDebug.Log2File("退出加载场景，设置loadingLock为false");
                LoadWhenEception(pkpkparam);
                Debug.LogError("普通关卡 AsyncOperation 为空，进入回到主城兼容逻辑,新手关触发重新登录逻辑！");
                yield break;
            }
            if(ao==null)
            {
                Debug.LogError("AsyncOperation 为空");
                loadingLock = false;
                BLDebug.Log2File("退出加载场景，设置loadingLock为false");
                LoadWhenEception(pkpkparam);
                Debug.LogError("AsyncOperation 卡主超过15s，进入回到主城兼容逻辑,新手关触发重新登录逻辑！");
                yield break;
            }
            // The lock is released as soon as the async load has started.
            loadingLock = false;
            BLDebug.Log2File("退出加载场景，设置loadingLock为false");
            if (BLDebug.isLog2FileEnable)
            {
                BLDebug.Log2File("finished load Scene : " + Time.realtimeSinceStartup + "| displayProgress: " + displayProgress);
            }
        }

        /// <summary>
        /// Queues assets for a main-scene load and returns the pending Unity scene name. It queues
        /// models for positive role ids, five fixed NPC models, the scene and its additional
        /// scenes, and the scene's music. Each group has its own try, so one failing group does not
        /// stop later ones. If the pending request is null, the returned name stays empty.
        /// </summary>
        private string LoadAssetCommon(ResPreLoadInfo m_ResPreLoadInfo, AssetFrameWork.AssetManager am)
        {

            LogicSceneShowParam4GM p = needShowLogicSceneInfo;
            //加载角色模型
            try
            {
                List<int> roleIds = new List<int>();
                roleIds.AddRange(m_ResPreLoadInfo.roleIds);

                foreach (int roleId in roleIds)
                {
                    // Role ids of 0 or below are skipped.
                    if (roleId <= 0)
                    {
                        continue;
                    }
                    var roleM = TblfightRoleinfo4ProtoArrayCsvHelper.getTblfightRoleinfo4ProtobyId(TblfightRoleinfo4ProtoArrayCsvHelper.loadTblfightRoleinfo4ProtoArrayFromCsvFile(), roleId);
                    if (roleM != null)
                    {
                        if (BLDebug.isLogEnabled)
                        {
                            BLDebug.Log("RoleName:  " + roleM.assetName);
                        }
                        am.AddAsync(roleM.assetName);
                    }
                }
            }
            catch (Exception e)
            {
                BLDebug.LogError("load Role exception ： "+e.StackTrace + "|"+e.ToString());
            }

            //加载NPC
            try
            {
                am.AddAsync("li");
                am.AddAsync("sha");
                am.AddAsync("zhihuiguan");
                am.AddAsync("meinvkexuejia");
                am.AddAsync("qianfuzhe");
            }
            catch (Exception e)
            {
                BLDebug.LogError("load npc"+e.StackTrace + "|" + e.ToString());
            }

            string downScene = string.Empty;
            try
            {
                // The scene bundle is added synchronously unless it is "Login"; additional scenes
                // are added with the extra true flag.
                downScene = p.unitySceneName;

                //不加载login场景
                if (!downScene.Equals("Login"))
                {
                    am.Add(downScene);
                }

                var additionalSceneList = p.additionalSceneNames;
                for (int j = 0; j < additionalSceneList.Count; j++)
                {
                    am.Add(additionalSceneList[j],true);
                }

                //预加载背景音乐
                var musicRecord = TmusicMusic4ProtoArrayCsvHelper.GetBy(s => s.fightMapName == downScene);
                // Music names come from the row whose fightMapName equals the scene, split on ';'
                // with empty parts skipped: "bgm_a;;bgm_b;" queues bgm_a and bgm_b.
                if (musicRecord!=null)
                {
                    var musicNames = musicRecord.musicName.Split(new char[] { ';' });
                    for (int i = 0; i < musicNames.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(musicNames[i]))
                        {
                            am.AddAsync(musicNames[i]);
                        }
                    }
                }
                else
                {
                    BLDebug.LogError("no TmusicMusic4Proto for scene " + downScene);

                }
            }
            catch (Exception e)
            {
                BLDebug.LogError("load scene exception :" +e.StackTrace +"|"+ e.ToString());
            }
            return downScene;
        }

        /// <summary>
        /// Queues fight-scene assets from table lookups and records them in the four ref lists. It
        /// covers guide models, NPCs, players, common PK effects, the map scene with its additional
        /// scenes, and map music. Effect names go through ReplaceEffectNameWithSimple before
        /// queueing. Each NPC and player has its own try, so one bad entry only skips itself.
        /// </summary>
        private string LoadAssetFight(ResPreLoadInfo m_ResPreLoadInfo, AssetFrameWork.AssetManager am
            , ref List<string> preloadObj, ref List<string> preloadEffect
            , ref List<string> preloadSounds, ref List<string> preloadGpuskins)
        {
            int[] playerIds = m_ResPreLoadInfo.GetPlayerIDs();
            int[] xiaoguaiIds = m_ResPreLoadInfo.npcIds;
            string[] par = m_ResPreLoadInfo.pkObjectModels;

            //预加载指引物体模型
            for (int i = 0; i < par.Length; i++)
            {
                try
                {
                    string preLoadName = par[i];
                    am.AddAsync(preLoadName);
                }
                catch(System.Exception e)
                {
                    Debug.LogError("add load pkObjectModels Exception!" + e.StackTrace+"|"+e.ToString());
                }
            }

            //预加载怪物
            for (int i = 0; i < xiaoguaiIds.Length; i++)
            {
                try
                {
                //根据id查找名字
                int xiaoguaiId = xiaoguaiIds[i];

                // An NPC id without a table row is logged and skipped.
                var xiaoGuaiM= TblfightNpcinfo4ProtoArrayCsvHelper.getTblfightNpcinfo4ProtobyId(TblfightNpcinfo4ProtoArrayCsvHelper.loadTblfightNpcinfo4ProtoArrayFromCsvFile(), xiaoguaiId);

                    if(xiaoGuaiM == null)
                    {
                        BLDebug.LogError("no TfightNpcinfo4Proto for id : "+xiaoguaiId);
                        continue;
                    }

                    // The role row is found by the NPC's asset name and supplies the skill data
                    // used in both branches below.
                    var roleM =
                        TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(item => item.assetName == xiaoGuaiM.assetName);

                //预加载怪物,机甲
                if (xiaoGuaiM.npcleixingbiaozhi == 3)
                    {
                        // In this branch (type flag 3) the NPC is loaded through its role row, the
                        // same way players are; without a role row the NPC is skipped.
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("加载机甲模型信息 ： " + xiaoGuaiM.assetName);
                        }
                        if (roleM == null)
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("机甲 ： " + xiaoGuaiM.assetName + "信息获取不到|是不是类型标志配错了");
                            }

                            continue;
                        }
                        PreLoadRoleAssetFight(roleM.id, am, preloadObj, preloadEffect);
                    }
                    else
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("加载怪物模型信息 ： " + xiaoGuaiM.assetName + "|保证怪物表里配置有这个小怪");
                        }
                        // Other NPCs queue the model, a "<name>_gpuskinanimator" asset and their
                        // effect list. With a role row they also queue its hit effect and
                        // "sound_<name>_shouji"; "m01" gives "m01_gpuskinanimator" and
                        // "sound_m01_shouji".
                        am.AddAsync(xiaoGuaiM.assetName);
                            preloadObj.Add(xiaoGuaiM.assetName);
                        am.AddAsync(xiaoGuaiM.assetName + "_gpuskinanimator");
                        preloadGpuskins.Add(xiaoGuaiM.assetName);
                        List<string> rs = LoadUtil.GetLoadListForMonster(xiaoGuaiM);
                        for (int j = 0; j < rs.Count; j++)
                        {
                            string sn = am.ReplaceEffectNameWithSimple(rs[j]);
                            preloadEffect.Add(sn);
                            am.AddAsync(sn);
                        }


                        if (roleM == null)
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("获取不到怪物技能信息 ： " + xiaoGuaiM.assetName + "|是不是类型标志配错了");
                            }
                            continue;
                        }

                        string v = am.ReplaceEffectNameWithSimple(roleM.shoujiEffect);
                        am.AddAsync(v);
                        preloadEffect.Add(v);

                        am.AddAsync("sound_" + xiaoGuaiM.assetName + "_shouji");
                    }
                }
                catch(System.Exception e)
                {
                    BLDebug.LogError("xiaoguai exception:" +e.StackTrace+"|"+e.ToString());
                }
            }

            //预加载角色
            foreach (int playerId in playerIds)
            {
                try
                {
                    // Player ids of 0 or below are logged and skipped.
                    if (playerId <= 0)
                    {
                        BLDebug.LogError("playerid id <= 0");
                        continue;
                    }

                    PreLoadRoleAssetFight(playerId, am, preloadObj, preloadEffect);
                }
                catch (Exception e)
                {
                    Debug.LogError("player exception:" +e.StackTrace+e.ToString());
                }
            }


            //预加载各种通用效果            
            try
            {
                List<TmodelCommoneffectinfo4Proto> dataListEffect = TmodelCommoneffectinfo4ProtoArrayCsvHelper.GetList();
                for (int i = 0; i < dataListEffect.Count; i++)
                {
                    TmodelCommoneffectinfo4Proto dataBeanEffect = dataListEffect[i];
                    // Only common-effect rows whose isPkUse equals 1 are queued.
                    if (dataBeanEffect.isPkUse != 1)
                    {
                        continue;
                    }
                    string effectNames = dataBeanEffect.assetEffectNames;
                    am.AddAsync(effectNames);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("scene effect exception :" +e.StackTrace+"|"+ e.ToString());
            }

            string downScene = string.Empty;

            //预加载场景信息
            try
            {
                TresGoblinmap4Proto level = m_ResPreLoadInfo.mapTable;
                // The Unity scene is the asset name of the map row in the preload info; here it
                // and its additional scenes are queued with AddAsync.
                downScene = level.assetName;
                am.AddAsync(downScene);
                if (needShowLogicSceneInfo != null)
                {
                    if (needShowLogicSceneInfo.additionalSceneNames != null)
                    {
                        for (int j = 0; j < needShowLogicSceneInfo.additionalSceneNames.Count; j++)
                        {
                            am.AddAsync(needShowLogicSceneInfo.additionalSceneNames[j],true);
                        }
                    }
                    else
                    {
                        BLDebug.LogError("no additionalSceneNames for scene " + downScene);
                    }
                }
                else
                {
                    BLDebug.LogError("no LogicSceneShowParam4GM for scene " + downScene);
                }

                //预加载声效音乐
                var msd = TmusicMusic4ProtoArrayCsvHelper.GetBy(s => s.fightMapName == downScene);
                if (msd != null)
                {
                    string[] musicNames = msd.musicName.Split(new char[] { ';' });
                    for (int i = 0; i < musicNames.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(musicNames[i]))
                        {
                            am.AddAsync(musicNames[i]);
                            // Of the three queueing helpers, only this one records music names, in
                            // preloadSounds.
                            preloadSounds.Add(musicNames[i]);
                        }
                    }
                }
                else
                {
                    BLDebug.LogError("no TmusicMusic4Proto for scene " + downScene);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("scene info exception :" + e.StackTrace + "|" + e.ToString());
            }
            return downScene;
        }

        /// <summary>
        /// Queues everything for one role: the model, its load-list effects, its hit effect and a
        /// "&lt;asset&gt;_fight" common animation asset. When a sound row exists for the asset, it
        /// also queues five attack sounds, a get-hit sound and three skill sounds. An unknown role
        /// id throws here, and both callers catch that per entry.
        /// </summary>
        private void PreLoadRoleAssetFight(int id, AssetFrameWork.AssetManager am, List<string> preloadObj, List<string> preloadEffect)
        {
            var roleM = TblfightRoleinfo4ProtoArrayCsvHelper.getTblfightRoleinfo4ProtobyId(TblfightRoleinfo4ProtoArrayCsvHelper.loadTblfightRoleinfo4ProtoArrayFromCsvFile(), id);

            am.AddAsync(roleM.assetName);
            preloadObj.Add(roleM.assetName);

            List<string> list = LoadUtil.GetLoadListForPlayer(roleM);
            for (int j = 0; j < list.Count; j++)
            {
                string v = am.ReplaceEffectNameWithSimple(list[j]);
                am.AddAsync(v);
                preloadEffect.Add(v);
            }

            //预加载角色技能信息
            string v1 = am.ReplaceEffectNameWithSimple(roleM.shoujiEffect);
            am.AddAsync(v1);
            preloadEffect.Add(v1);

            //预加载角色common动作
            am.AddAsync(roleM.assetName + "_fight");

            //预加载角色文件中的声音
            var roleSound = TmusicVolume4ProtoArrayCsvHelper.GetBy(s => s.assetName == roleM.assetName);
            if (roleSound != null)
            {
                string am1 = roleSound.attackMusic1;
                am.AddAsync(am1);

                string am2 = roleSound.attackMusic2;
                am.AddAsync(am2);

                string am3 = roleSound.attackMusic3;
                am.AddAsync(am3);

                string am4 = roleSound.attackMusic4;
                am.AddAsync(am4);

                string am5 = roleSound.attackMusic5;
                am.AddAsync(am5);

                string hm = roleSound.gethitMusic;
                am.AddAsync(hm);

                string sm1 = roleSound.skillMisic1;
                am.AddAsync(sm1);
                string sm2 = roleSound.skillMisic2;
                am.AddAsync(sm2);
                string sm3 = roleSound.skillMisic3;
                am.AddAsync(sm3);
            }
        }

        /// <summary>
        /// Queues fight assets from the preload info's own resource list rather than from table
        /// lookups. It adds guide models, common PK effects, the map scene and its additional
        /// scenes, and map music, then returns the map's asset name.
        /// </summary>
        private string LoadAsset4NewFight(ResPreLoadInfo m_ResPreLoadInfo, AssetFrameWork.AssetManager am)
        {
            string[] par = m_ResPreLoadInfo.pkObjectModels;
            List<string> assetNameList = m_ResPreLoadInfo.resList;

            LogicSceneShowParam4GM p = needShowLogicSceneInfo;

            //预加载指引物体模型
            for (int i = 0; i < par.Length; i++)
            {
                try
                {
                    string preLoadName = par[i];
                    am.AddAsync(preLoadName);
                }
                catch (System.Exception e)
                {
                    BLDebug.LogError("add load pkObjectModels Exception!" + e.StackTrace + "|" + e.ToString());
                }
            }

            //预加载资源
            for (int i = 0; i < assetNameList.Count; i++)
            {
                // This loop has no try of its own. An exception here ends the method and is caught
                // by StartLoading, where downScene then stays empty.
                am.AddAsync(assetNameList[i]);
            }

            //预加载各种通用效果            
            try
            {
                List<TmodelCommoneffectinfo4Proto> dataListEffect = TmodelCommoneffectinfo4ProtoArrayCsvHelper.GetList();
                for (int i = 0; i < dataListEffect.Count; i++)
                {
                    TmodelCommoneffectinfo4Proto dataBeanEffect = dataListEffect[i];
                    if (dataBeanEffect.isPkUse != 1)
                    {
                        continue;
                    }
                    string effectNames = dataBeanEffect.assetEffectNames;
                    am.AddAsync(effectNames);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("scene effect exception :" + e.StackTrace + "|" + e.ToString());
            }

            string downScene = string.Empty;

            //预加载场景信息
            try
            {
                TresGoblinmap4Proto level = m_ResPreLoadInfo.mapTable;
                downScene = level.assetName;
                // The map scene and its additional scenes use the synchronous Add here, while
                // LoadAssetFight uses AddAsync for them.
                am.Add(downScene);
                if (p != null)
                {
                    if (p.additionalSceneNames != null)
                    {
                        for (int j = 0; j < p.additionalSceneNames.Count; j++)
                        {
                            am.Add(p.additionalSceneNames[j],true);
                        }
                    }
                    else
                    {
                        Debug.LogError("no additionalSceneNames for scene " + downScene);
                    }
                }
                else
                {
                    Debug.LogError("no LogicSceneShowParam4GM for scene " + downScene);
                }

                //预加载声效音乐
                var msd = TmusicMusic4ProtoArrayCsvHelper.GetBy(s => s.fightMapName == downScene);
                if (msd != null)
                {
                    string[] musicNames = msd.musicName.Split(new char[] { ';' });
                    for (int i = 0; i < musicNames.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(musicNames[i]))
                        {
                            am.AddAsync(musicNames[i]);
                        }
                    }
                }
                else
                {
                    Debug.LogError("no TmusicMusic4Proto for scene " + downScene);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("scene info exception :" + e.StackTrace + "|" + e.ToString());
            }
            return downScene;
        }

        /// <summary>
        /// Fallback for failed loads. showLoginLogicScene runs while the canvas may still be open.
        /// If the pending module is not Login, the request is parked; the canvas then closes and
        /// Update replays it on the next frame. If it is Login, the request is neither shown nor
        /// parked.
        /// </summary>
        void LoadWhenEception(PKPKMainLogicSceneShowParam pkpkparam)
        {
            showLoginLogicScene();
            SceneLoadingCanvas.Instance.CloseSceneLoading();
            BLDebug.LogError("进入重新登录逻辑！");
            BLDebug.Log2File("进入重新登录逻辑！");
        }
        /// <summary>
        /// Moves the loading bar upward only. 0 always resets it, an equal value does nothing, and
        /// a lower non-zero value is logged with a stack trace and ignored; at 40, 30 is rejected
        /// while 0 and 45 are accepted. An inactive window is first reactivated and re-initialised
        /// for the pending scene.
        /// </summary>
        void SetLoadingPercentage(int value)
        {
            try
            {
                SceneLoadingWindow loadingWindow = SceneLoadingCanvas.Instance.GetLoadingCanvas();
                if (!loadingWindow.gameObject.activeInHierarchy)
                {
                    Debug.LogError("场景加载窗口再次开启");
                    loadingWindow.gameObject.SetActive(true);

                    if (needShowLogicSceneInfo != null)
                    {
                        loadingWindow.InitLoading(needShowLogicSceneInfo.unitySceneName);
                    }
                }
                if (loadingWindow != null)
                {
                    if (value != 0 && value < loadingWindow.progressValue)
                    {
                        var cnpe = new Exception("try set value to lower precent!");
                        BLDebug.LogError("进度设置问题：value=" + value
                            + "|loadingWindow.ProgressValue=" + loadingWindow.progressValue
                            + cnpe.StackTrace
                            + "|"
                            + cnpe.ToString());
                    }
                    else if (value == 0 || value > loadingWindow.progressValue)
                    {
                        loadingWindow.progressValue = value;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError(("设置进度条出错 ： " + e.ToString()) + "|stacktrace : " + e.StackTrace);
            }
        }

        /// <summary>
        /// Hides the window object directly; a later SetLoadingPercentage call reactivates it.
        /// </summary>
        public void CloseLoadingWindow()
        {
            SceneLoadingWindow loadingWindow = SceneLoadingCanvas.Instance.GetLoadingCanvas();
            loadingWindow.gameObject.SetActive(false);
        }






        #region webviewJS调用unity代码
        /// <summary>
        /// Parses the JSON only to log the outcome; nothing is acted on.
        /// </summary>
        public void onWebviewJavascriptCall(string jsonStr)
        {
            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            if (BLDebug.isLogEnabled)
                BLDebug.Log("onWebviewJavascriptCall|succ=" + b + "|json=" + json);
        }
        #endregion

        /// <summary>
        /// Passes the JSON text to the native static method U3DWebViewjsCallBack of U3DNative.
        /// </summary>
        public void U3DWebViewjsCallBack(SimpleJson.JsonObject json)
        {
            if (BLDebug.isLogEnabled)
                BLDebug.Log("WebviewjsCallBack|json=" + json);
            UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative", "U3DWebViewjsCallBack", json.ToString());
        }

        #region IAP
        /// <summary>
        /// IAP callbacks from native code. Each parses the JSON only for logging, and the three
        /// show methods below display the raw text in a toast.
        /// </summary>
        public void onIAPCall(string jsonStr)
        {
            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            BLDebug.LogError("onIAPCall|succ=" + b + "|json=" + json);

        }

        public void showIAPLoading(string jsonStr)
        {
            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            if (BLDebug.isLogEnabled)
                BLDebug.Log("showIAPErrorMsg|succ=" + b + "|json=" + json);

            Toast.ShowTip("showIAPLoading\n" + jsonStr);
        }

        public void showIAPErrorMsg(string jsonStr)
        {
            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            if (BLDebug.isLogEnabled)
                BLDebug.Log("showIAPErrorMsg|succ=" + b + "|json=" + json);
            Toast.ShowTip("showIAPErrorMsg\n" + jsonStr);
        }

        public void showIAPSuccMsg(string jsonStr)
        {
            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            if (BLDebug.isLogEnabled)
                BLDebug.Log("showIAPErrorMsg|succ=" + b + "|json=" + json);

            Toast.ShowTip("showIAPSuccMsg\n" + jsonStr);

        }

        /// <summary>
        /// Sends the purchase receipt JSON with its MD5 from ProtoBufRPCUtil.Md5Sum. A null or
        /// empty string is dropped, and the response is only logged.
        /// </summary>
        public void reportIAPPiaoju(string jsonStr)
        {
            if (string.IsNullOrEmpty(jsonStr))
            {
                return;
            }

            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            if (BLDebug.isLogEnabled)
                BLDebug.Log("reportIAPPiaoju|succ=" + b + "|json=" + json);
            Toast.ShowTip("reportIAPPiaoju\n" + jsonStr);
            IAPreportPiaojuProtoBufRequest req = new IAPreportPiaojuProtoBufRequest()
            {
                iapReceiptJson = jsonStr,
                iapReceiptJsonMd5 = ProtoBufRPCUtil.Md5Sum(jsonStr)
            };
            ProtoBufRPCUtil.addReqTask(req, new Action<IExtensible>((obj) =>
            {
                if (BLDebug.isLogEnabled && BLDebug.isLogEnabled)
                    BLDebug.Log(StringUtil.toXML(obj));
            }), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        /// <summary>
        /// Same as reportIAPPiaoju, but with the retry request type and no toast.
        /// </summary>
        public void retryReportIAPPiaoju(string jsonStr)
        {
            if (string.IsNullOrEmpty(jsonStr))
            {
                return;
            }

            object json;
            bool b = SimpleJson.SimpleJson.TryDeserializeObject(jsonStr, out json);
            if (BLDebug.isLogEnabled && BLDebug.isLogEnabled)
                BLDebug.Log("retryReportIAPPiaoju|succ=" + b + "|json=" + json);

            IAPretryReportPiaojuProtoBufRequest req = new IAPretryReportPiaojuProtoBufRequest()
            {
                iapReceiptJson = jsonStr,
                iapReceiptJsonMd5 = ProtoBufRPCUtil.Md5Sum(jsonStr)
            };
            ProtoBufRPCUtil.addReqTask(req, new Action<IExtensible>((obj) =>
            {
                if (BLDebug.isLogEnabled && BLDebug.isLogEnabled)
                    BLDebug.Log(StringUtil.toXML(obj));
            }), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        #endregion

        /// <summary>
        /// Central scene switch; it returns true only when the module showed the logic scene in
        /// this call. While the loading canvas is open, the request is parked unless the pending
        /// request belongs to the login module, and false is returned. When the module's Unity
        /// scene differs from the active one, the request becomes needShowLogicSceneInfo and either
        /// EnterLoading starts or an inner scene loads directly; false is returned and the show
        /// completes after the load. Otherwise the module shows it now, history is updated and the
        /// previous scene's hide hook runs.
        /// </summary>
        public bool showLogicScene(GameModuleType gmt, string logicSceneName
            , LogicSceneShowParam showParam, bool addToHistory = true, bool showLoadingScene = true)
        {
            if (SceneLoadingCanvas.Instance.isLoadingCanvasOpen())
            {
                // There is only one parking slot, so a later parked request replaces an earlier
                // one.
                if (needShowLogicSceneInfo == null || needShowLogicSceneInfo.moduleType != GameModuleType.GM_Login)
                {
                    storeGMT = gmt;
                    storeLogicSceneName = logicSceneName;
                    storeShowParam = showParam;
                }
                return false;
            }

            startLogicSceneTime = TimeUtil.currentTimeMillis();

            bool checkUnitySceneIsLoaded = true;
            if (BLDebug.isLogEnabled)
                BLDebug.Log(this + ".showLogicScene|gmt=" + gmt
                    + ",logicSceneName=" + logicSceneName
                    + ",showParam=" + showParam
                    + ",addToHistory=" + addToHistory
                    + ",showLoadingScene=" + showLoadingScene
                    + ",checkUnitySceneIsLoaded=" + checkUnitySceneIsLoaded
                    + "|his.Count=" + logicSceneShowParamHistory.Count);

            GameModule gm = GameModuleUtil.getGameModule(gmt);

            if (gm != null)
            {
                //get unity3d scene name from logic sceneName
                string unitySceneName = gm.getUnityScenebyLogicSceneName(logicSceneName, showParam);
                // The scene table row supplies the additional scene names. Without it, the logic
                // scene name is used as the Unity scene name.
                var sceneInfoM = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetBy(s => s.sceneName == logicSceneName);
                if(sceneInfoM == null)
                {
                    unitySceneName = logicSceneName;
                    BLDebug.LogError("Missing TcommLogicsceneinfo4Proto with name of : " + logicSceneName);
                }
                if (BLDebug.isLogEnabled)
                    BLDebug.Log(this + ".showLogicScene|gmt=" + gmt
            + ",logicSceneName=" + logicSceneName + ",unitySceneName=" + unitySceneName);

                if (checkUnitySceneIsLoaded)
                {
                    string ussn = SceneManager.GetActiveScene().name;
                    // Suppose a module maps a scene to "Login" while "Splash" is active: Login is
                    // loaded directly. When it arrives, the Login case re-issues the request
                    // through EnterLogin, and this comparison then matches.
                    if (!unitySceneName.Equals(ussn))
                    {
                        needShowLogicSceneInfo = new LogicSceneShowParam4GM(gmt,
                unitySceneName, logicSceneName, showParam, addToHistory, showLoadingScene,
                sceneInfoM?.additionalSceneName1,
                sceneInfoM?.additionalSceneName2);

                        if (!IsInnerUnityScene(unitySceneName))
                        {
                            BLDebug.Log2File("开始进入Loading场景");
                            StartCoroutine(EnterLoading());
                            return false;
                        }
                        else
                        {
                            if (BLDebug.isLogEnabled)
                                BLDebug.Log("DONTshowLoadingScene=true|for|" + unitySceneName);
                            UnityEngine.SceneManagement.SceneManager.LoadScene(unitySceneName);
                        if (BLDebug.isLogEnabled)
                                BLDebug.Log(this + ".showLogicScene|needLoadLeve" + needShowLogicSceneInfo + "|mt=" + gmt
                                + ",logicSceneName=" + logicSceneName
                                + ",showParam=" + showParam
                                + ",addToHistory=" + addToHistory
                                + ",showLoadingScene=" + showLoadingScene
                                + ",checkUnitySceneIsLoaded=" + checkUnitySceneIsLoaded
                                + "|his.Count=" + logicSceneShowParamHistory.Count);
                            return false;
                        }
                    }
                }

                LogicSceneShowResult rs = gm.showLogicScene(logicSceneName, showParam);
                if (BLDebug.isLogEnabled)
                    BLDebug.Log(this + ".showLogicScene|gm.showLogicScene|rs=" + rs);
                LogicSceneShowParam4GM lastShow = null;
                // lastShow is read before any new entry is added, so it is the scene being left,
                // and only when the show succeeded.
                if (rs.showResult && logicSceneShowParamHistory.Count > 0)
                {
                    lastShow = logicSceneShowParamHistory[logicSceneShowParamHistory.Count - 1];
                }

                if (rs.showResult && addToHistory)
                {
                    needShowLogicSceneInfo = null;

                    //添加历史记录
                    LogicSceneShowParam4GM history = new LogicSceneShowParam4GM(gmt,
                unitySceneName, logicSceneName, showParam, true, showLoadingScene,
                sceneInfoM?.additionalSceneName1,
                sceneInfoM?.additionalSceneName2);

                    history.showResult = rs;
                    // With history [A, B], showing B again adds nothing and showing C gives [A, B,
                    // C]; a seventh entry drops the oldest.
                    if (logicSceneShowParamHistory.Count == 0 || logicSceneShowParamHistory[logicSceneShowParamHistory.Count - 1].logicSceneName != history.logicSceneName)
                    {
                        logicSceneShowParamHistory.Add(history);
                    }
                    if (logicSceneShowParamHistory.Count > 6)
                    {
                        logicSceneShowParamHistory.RemoveAt(0);
                    }
                }
                // Showing the same module and logic scene as the last entry only logs a warning.
                // Otherwise the previous scene's hide hook runs when addToHistory is true, and no
                // hook runs when it is false.
                if (lastShow != null && lastShow.moduleType.Equals(gmt) && lastShow.logicSceneName.Equals(logicSceneName))
                {
                    if (BLDebug.isLogWarningEnabled)
                        BLDebug.LogWarning(this + ".showLogicScene|not add rs=" + rs
                            + "|addToHis=" + addToHistory + "|moduleType=" + gmt + "|logicSceneName=" + logicSceneName + "|maybe showtwice");
                }
                else if (addToHistory && lastShow != null)
                {
                    //当新的逻辑场景显示后，要调用之前场景的隐藏方法
                    onHiddenLogicScene(lastShow.moduleType, lastShow.logicSceneName,
                        lastShow.serialiableShowParam);
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                        BLDebug.LogWarning(this + ".hiddenLogicScene|moduleType=" + gmt
                            + "|but lastShow==null or gobackScene");
                }

                return rs.showResult;
            }

            return false;
        }

        /// <summary>
        /// Variant used after the Unity scene is in place, with no canvas check and no scene
        /// comparison. A module exception falls back to login and returns false. With addToHistory,
        /// the entry is added even if the show failed, and no hide hook runs for the previous
        /// scene.
        /// </summary>
        public bool ShowLogicScene2(GameModuleType gmt, string logicSceneName
      , LogicSceneShowParam showParam, bool addToHistory = true, bool showLoadingScene = true)
        {
            if (BLDebug.isLogEnabled)
                BLDebug.Log(this + ".showLogicScene|gmt=" + gmt
                    + ",logicSceneName=" + logicSceneName
                    + ",showParam=" + showParam
                    + ",addToHistory=" + addToHistory
                    + ",showLoadingScene=" + showLoadingScene
                    + "|his.Count=" + logicSceneShowParamHistory.Count);

            GameModule gm = GameModuleUtil.getGameModule(gmt);

            if (gm != null)
            {
                //get unity3d scene name from logic sceneName
                string unitySceneName = gm.getUnityScenebyLogicSceneName(logicSceneName, showParam);
                // This looks up the scene table by Unity scene name, while showLogicScene looks it
                // up by logic scene name. A missing row is only logged here, and the list of
                // additional scene names then stays empty.
                var sceneInfoM = TcommLogicsceneinfo4ProtoArrayCsvHelper.GetBy(s => s.unitySceneName == unitySceneName);
                if (sceneInfoM == null)
                {
                    BLDebug.LogError("Missing TcommLogicsceneinfo4Proto with name of : " + unitySceneName);
                }

                if (BLDebug.isLogEnabled)
                    BLDebug.Log(this + "|" + gm + ".showLogicScene|gmt=" + gmt
            + ",logicSceneName=" + logicSceneName + ",unitySceneName=" + unitySceneName);


                LogicSceneShowResult rs = null;
                try
                {
                    rs = gm.showLogicScene(logicSceneName, showParam);
                }
                catch (System.Exception e)
                {
                    Debug.LogError("gm.showLogicScene 出错 " + e);
                    LoadWhenEception(null);
                    return false;
                }

                if (BLDebug.isLogEnabled)
                    BLDebug.Log(this + ".showLogicScene|gm.showLogicScene|rs=" + rs);
                LogicSceneShowParam4GM lastShow = null;
                if (rs.showResult && logicSceneShowParamHistory.Count > 0)
                {
                    lastShow = logicSceneShowParamHistory[logicSceneShowParamHistory.Count - 1];
                }
                // Clearing needShowLogicSceneInfo here is why OnLevelWasLoadedInternal keeps its
                // own copy of the pending request.
                if (addToHistory)
                {
                    needShowLogicSceneInfo = null;

                    //添加历史记录
                    LogicSceneShowParam4GM history = new LogicSceneShowParam4GM(gmt,
                unitySceneName, logicSceneName, showParam, true, showLoadingScene,
                sceneInfoM?.additionalSceneName1,
                sceneInfoM?.additionalSceneName2);

                    history.showResult = rs;
                    if (logicSceneShowParamHistory.Count == 0 || logicSceneShowParamHistory[logicSceneShowParamHistory.Count - 1].logicSceneName != history.logicSceneName)
                    {
                        logicSceneShowParamHistory.Add(history);
                    }
                    if (logicSceneShowParamHistory.Count > 6)
                    {
                        logicSceneShowParamHistory.RemoveAt(0);
                    }
                }
                if (lastShow != null && lastShow.moduleType.Equals(gmt) && lastShow.logicSceneName.Equals(logicSceneName))
                {
                    if (BLDebug.isLogWarningEnabled)
                        BLDebug.LogWarning(this + ".showLogicScene|not add rs=" + rs
                            + "|addToHis=" + addToHistory + "|moduleType=" + gmt + "|logicSceneName=" + logicSceneName + "|maybe showtwice");
                }

                return rs.showResult;
            }

            return false;
        }
        
        /// <summary>
        /// Clears the current colour buffer to black and leaves depth untouched.
        /// </summary>
        void ReleaseMatAndText()
        {
            GL.Clear(false, true, Color.black);
        }

        /// <summary>
        /// Calls the module's hide hook only when the left scene's Unity scene is still the active
        /// one; showLogicScene ignores the returned value.
        /// </summary>
        bool onHiddenLogicScene(GameModuleType gmt, string interfaceName, LogicSceneShowParam showParam = null)
        {
            GameModule gm = GameModuleUtil.getGameModule(gmt);

            if (gm != null)
            {
                //get unity3d scene name from logic sceneName
                string unitySceneName = gm.getUnityScenebyLogicSceneName(interfaceName, showParam);

                string ussn = SceneManager.GetActiveScene().name;

                if (!unitySceneName.Equals(ussn))
                {
                    return false;
                }

                gm.onHiddenLogicScene(interfaceName, showParam);
            }

            return false;
        }

        /// <summary>
        /// Returns null when no module is registered for the type.
        /// </summary>
        public LogicSceneShowParam newLogicSceneShowParam(GameModuleType gmt, string logicSceneName)
        {
            LogicSceneShowParam lssp = null;
            GameModule gm = GameModuleUtil.getGameModule(gmt);

            if (gm != null)
            {
                lssp = gm.newLogicSceneShowParam(logicSceneName);
            }
            return lssp;
        }

        void OnGUI()
        {
        }

		/// <summary>
		/// Resets the init guard and closes the TCP connection only if the helper already exists,
		/// without creating it.
		/// </summary>
		public void OnApplicationQuit()
		{
			initGecaoshoulieGameRunned = false;
			BLDebug.Log("Application ending after " + Time.time + " seconds");
			global::net.telderix.common.util.ProtoBufRPCTcpHelper ppc = global::net.telderix.common.util.ProtoBufRPCTcpHelper.InstanceWithNotCreate;
			if (ppc != null)
			{
                BLDebug.LogWarning("主动关闭连接OnApplicationQuit");
				ppc.closeSocket();
			}
		}


        /// <summary>
        /// Defers the jump by one frame through UiYieldJumpTo.
        /// </summary>
        public void YieldJumpTo(string jumpParams)
        {
            StartCoroutine(UiYieldJumpTo(jumpParams));
        }

        IEnumerator UiYieldJumpTo(string jumpParams)
        {
            yield return null;
            JumpTo(jumpParams);
        }

        /// <summary>
        /// Both static methods look up the manager singleton and delegate to its UIJumpManager.
        /// </summary>
        public static void JumpTo(string jumpParams)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.uiJumpManager.JumpTo(jumpParams);
        }

		public static JumpCheckResult CanJump(string path)
		{
			return GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.uiJumpManager.CanJumpTo (path);
		}

        /// <summary>
        /// systemMemorySize is in megabytes, so a 2048 MB device counts as large and a 2000 MB one
        /// does not.
        /// </summary>
        public static bool IsLargeMemMobile()
        {
            return SystemInfo.systemMemorySize > 2000;
        }

        /// <summary>
        /// Always returns 0.
        /// </summary>
        public static int GetMobileLevel()
        {
            return 0;
        }

        /// <summary>
        /// 图集大图集加载
        /// </summary>
        [SerializeField]
        List<KeepHoldSpriteData> keepHoldSpriteList4Common = new List<KeepHoldSpriteData>();
        /// <summary>
        /// Both lists hold sprite references for as long as their entries remain; SerializeField
        /// shows them in the Inspector.
        /// </summary>
        [SerializeField]
        List<KeepHoldSpriteData> keepHoldSpriteList4LargeMemoryMobile = new List<KeepHoldSpriteData>();

        /// <summary>
        /// 图集预处理逻辑
        /// </summary>
        public void PreLoadHoldSprites4Common()
        {

            // Nine common UI prefabs are loaded in the background, one per pause, replacing the
            // previous list.
            string[] spritePrefabNames = new string[] {
                "PreLoad_UI.TextImgsRGBA16",
         "PreLoad_UI.BasicUI",
         "PreLoad_UI.BasicUIRGBA32",
         "PreLoad_UI.CommanderTitleRGBA32",
         "PreLoad_UI.CurrencySmallIconRGBA32",
         "PreLoad_UI.MechaHead1RGBA32",
            "PreLoad_UI.MechaHead2RGBA32",
            "PreLoad_UI.ObjectIconRGBA16",
            "PreLoad_UI.ObjectIconRGBA32",
            };
            ClearHoldSprites4Common();

            StartCoroutine(DoPreLoadHoldSprites(spritePrefabNames, keepHoldSpriteList4Common));
        }

        /// <summary>
        /// 精灵清理逻辑
        /// </summary>
        public void ClearHoldSprites4Common()
        {
            keepHoldSpriteList4Common.Clear();
        }


        /// <summary>
        /// 图集预处理逻辑
        /// </summary>
        public IEnumerator DoPreLoadHoldSprites(string[] spritePrefabNames, List<KeepHoldSpriteData> list)
        {
            // Loads each name as an Image prefab through ResourceManager and keeps its sprite.
            // Names that fail, or have no sprite, are skipped apart from the timing log. A
            // CaltariaWaitForSecondsRealtime(1f) is yielded after each name, so the loads are
            // spread across frames.
            list.Clear();
            for (int i = 0; i < spritePrefabNames.Length; i++)
            {
                bool loadSucc = false;

                float startTime = Time.realtimeSinceStartup;

                string preLoadName = spritePrefabNames[i];
                var img = ResourceManager.Instance.Load<Image>(preLoadName);
                if (img != null && img.sprite != null)
                {
                    KeepHoldSpriteData khsd = new KeepHoldSpriteData();
                    khsd.name = preLoadName;
                    khsd.sprite = img.sprite;
                    loadSucc = true;

                    list.Add(khsd);

                }
                float endTime = Time.realtimeSinceStartup;



                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("DoPreLoadHoldSprites|"
                 + preLoadName + "|useTime=" + (endTime - startTime) + "S"
                + "|at|" + Time.frameCount + "|time=" + Time.realtimeSinceStartup
                + "");
                }


                yield return new UnityEngine.CaltariaWaitForSecondsRealtime(1f);
            }

            yield return null;
        }

        /// <summary>
        /// 只在大内存机型上打开
        /// </summary>
        public void PreLoadHoldSprites4LargeMemoryMobile(bool forceLoad = false)
        {
            // forceLoad skips the memory check; otherwise devices with 2000 MB or less return here
            // without loading.
            if (!forceLoad)
            {
                if (IsLargeMemMobile())
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("设备内存为：" + SystemInfo.systemMemorySize + "K,是大内存手机，可以加载额外图集到常驻内存");
                    }

                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("设备内存为：" + SystemInfo.systemMemorySize + "K,不是大内存手机，因此不加载额外图集到常驻内存");
                    }

                    return;
                }
            }

            string[] spritePrefabNames = new string[] {
          "",
            "PreLoad_Fight",
                "PreLoad_UI.ArmyGroupRGBA32",
                "PreLoad_UI.Battle",
                "PreLoad_UI.BattleRGBA32"   ,
                 "PreLoad_UI.Chat"   ,
                  "PreLoad_UI.ChatEmotion"   ,
                   "PreLoad_UI.ChatRGBA32"   ,
                    "PreLoad_UI.CommanderLevel"   ,
                     "PreLoad_UI.CommanderRGBA16"   ,
                      "PreLoad_UI.CommanderRGBA32"   ,
				   "PreLoad_UI.DefendingBase"   ,
				   "PreLoad_UI.DefendingBaseRGBA32"   ,
                    "PreLoad_UI.DialogNpc"   ,
                     "PreLoad_UI.Expedition"   ,
                      "PreLoad_UI.Experience"   ,
                       "PreLoad_UI.ExperienceRGBA32"   ,
                        "PreLoad_UI.FightLose"   ,
                         "PreLoad_UI.Guide"   ,
                          "PreLoad_UI.GuildBoss"   ,
                           "PreLoad_UI.HallOfFame"   ,
                            "PreLoad_UI.IAmBoss"   ,
                             "PreLoad_UI.IAmBossRGBA32"   ,
                              "PreLoad_UI.Jingjichang"   ,
                               "PreLoad_UI.LeaderboardRGBA32"   ,
                                "PreLoad_UI.Lottory"   ,
                                 "PreLoad_UI.LottoryRGBA32"   ,
                                  "PreLoad_UI.MainWin2RGBA32"   ,
                                   "PreLoad_UI.MainWinRGBA32"   ,
                                    "PreLoad_UI.Mecha"   ,
                                     "PreLoad_UI.MechaBust"   ,
                                      "PreLoad_UI.MechaRGBA32"   ,
                                       "PreLoad_UI.PVEDialogRGBA16"   ,
                                        "PreLoad_UI.RewardHall"   ,
                                         "PreLoad_UI.RewardHallRGBA16"   ,
                                          "PreLoad_UI.RewardHallRGBA32"   ,
                                           "PreLoad_UI.ShuxingRGBA32"   ,
                                            "PreLoad_UI.Social"   ,
                                             "PreLoad_UI.SocialRGBA16"   ,
                                              "PreLoad_UI.StarCraftRGBA32"   ,
                                               "PreLoad_UI.Task"   ,
                                                "PreLoad_UI.TaskRGBA32"   ,
                                                 "PreLoad_UI.Team"   ,
                                                  "PreLoad_UI.TextImgsRGBA16"   ,
                                                   "PreLoad_UI.Trial2RGBA16"   ,
                                                    "PreLoad_UI.TrialBGRGBA16"   ,
                                                     "PreLoad_UI.TrialRGBA32"   ,
                                                      "PreLoad_UI.VIP"   ,
                                                       "PreLoad_UI.VIPRGBA16"   ,
                                                        "PreLoad_UI.VIPzuanshiRGBA16"   ,
                                                         "PreLoad_UI.denfendbase_patiRGBA16"   ,
                                                          "PreLoad_UI.jingjichangRGBA32"   ,
                                                           "PreLoad_UI.junxianRGBA32"   ,
                                                            "PreLoad_UI.zodicRGBA16"   ,
            };

            ClearHoldSprites4LargeMemoryMobile();

            // Unlike the common set, this set is loaded without pauses.
            StartCoroutine(DoPreLoadHoldSpritesForLargeImages(spritePrefabNames, keepHoldSpriteList4LargeMemoryMobile));
        }

        /// <summary>
        /// 卸载额外图片资源
        /// </summary>
        public void ClearHoldSprites4LargeMemoryMobile()
        {
            keepHoldSpriteList4LargeMemoryMobile.Clear();
        }

        /// <summary>
        /// 自定义加载图集功能，方便UI资源抽查工作
        /// </summary>
        public void LoadLargIamgeFromFileNames(string[] tujiNames)
        {
            // Loads the given atlas names into the large-memory list, skipping names already held.
            // Failed names are listed by their 1-based position: ["A", "B"] with B missing gives
            // "2.B" under failures and "1.A" under successes. The summary is logged and shown as a
            // toast.
            StringBuilder succ = new StringBuilder();
            StringBuilder fail = new StringBuilder();
            for (int i = 0; i < tujiNames.Length; i++)
            {
                string spriteName = tujiNames[i];

                //不重复加载
                bool hasLoad = false;
                for (int j = 0; j < keepHoldSpriteList4LargeMemoryMobile.Count; j++)
                {
                    if (keepHoldSpriteList4LargeMemoryMobile[j].name == spriteName)
                    {
                        hasLoad = true;
                        break;
                    }
                }
                if (hasLoad)
                {
                    continue;
                }

                var img = ResourceManager.Instance.Load<Image>(spriteName);
                if (img == null)
                {
                    fail.Append((i + 1) + "." + spriteName + "\n");

                    continue;
                }

                KeepHoldSpriteData khsd = new KeepHoldSpriteData();
                khsd.name = spriteName;
                khsd.sprite = img.sprite;

                keepHoldSpriteList4LargeMemoryMobile.Add(khsd);
                succ.Append((i + 1) + "." + spriteName + "\n");

            }

            string s = string.Format("加载不到图集：\n{0}\n-----------\n成功加载图集:\n{1}", fail, succ);
            if (BLDebug.isLogWarningEnabled)
                BLDebug.Log(s);
            Toast.ShowTip(s);

        }

        /// <summary>
        /// 大内存机型额外加载的图集资源，逐个加载不等待
        /// </summary>
        public IEnumerator DoPreLoadHoldSpritesForLargeImages(string[] spritePrefabNames, List<KeepHoldSpriteData> list)
        {
            // Loads every name within one frame, then yields once.
            list.Clear();
            for (int i = 0; i < spritePrefabNames.Length; i++)
            {
                bool loadSucc = false;

                float startTime = Time.realtimeSinceStartup;

                string preLoadName = spritePrefabNames[i];
                var img = ResourceManager.Instance.Load<Image>(preLoadName);
                if (img != null && img.sprite != null)
                {
                    KeepHoldSpriteData khsd = new KeepHoldSpriteData();
                    khsd.name = preLoadName;
                    khsd.sprite = img.sprite;
                    loadSucc = true;

                    list.Add(khsd);

                }
                float endTime = Time.realtimeSinceStartup;



                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("DoPreLoadHoldSprites|"
                     + preLoadName + "|useTime=" + (endTime - startTime) + "S"
                     + "|at|" + Time.frameCount + "|time=" + Time.realtimeSinceStartup
                     + "");
                }
            }

            yield return null;
        }

        public void SavePlayerSettingToPrefs()
        {
            // PlayerPrefs.Save is not called here; the values reach storage when Unity next saves
            // prefs, for example on quit.
            PlayerPrefs.SetInt("PLAYER_SETTING_OPEN_SOUND_EFFECT", playerGameSetting.openSoundEffect);
            PlayerPrefs.SetFloat("PLAYER_SETTING_SOUND_VOLUME", playerGameSetting.soundVolume);
            PlayerPrefs.SetInt("PLAYER_SETTING_OPEN_MUSIC", playerGameSetting.openMusic);
            PlayerPrefs.SetFloat("PLAYER_SETTING_MUSIC_VOLUME", playerGameSetting.musicVolume);
        }

        public void LoadPlayerSettingFromPrefs()
        {
            // Missing keys default to 1, so sound and music start on at full volume.
            PlayerGameSetting pgs = new PlayerGameSetting();
            pgs.openSoundEffect = PlayerPrefs.GetInt("PLAYER_SETTING_OPEN_SOUND_EFFECT", 1);
            pgs.soundVolume = PlayerPrefs.GetFloat("PLAYER_SETTING_SOUND_VOLUME", 1);
            pgs.openMusic = PlayerPrefs.GetInt("PLAYER_SETTING_OPEN_MUSIC", 1);
            pgs.musicVolume = PlayerPrefs.GetFloat("PLAYER_SETTING_MUSIC_VOLUME", 1);

            playerGameSetting = pgs;
        }

        [ContextMenu("testUSDK")]
        public void testUSDK()
        {

            // Editor context-menu checks. This one logs through the usdk manager; the next feeds a
            // fixed login JSON to its login-success handler.
            usdkManager = ElnolinUsdkManager.Instance;
            usdkManager.DoUsdkDebugLog(" usdkManager.GetInstanceID=" + usdkManager.GetInstanceID());
            usdkManager.DoUsdkCommonLog("init ElnolinUsdkManager");
        }
        [ContextMenu("testUSDKLogin")]
        public void testUSDKLogin()
        {
            usdkManager = ElnolinUsdkManager.Instance;
            string message = "{\"token\":\"YOUR_TEST_TOKEN\",\"region\":\"\",\"channelId\":\"10000\",\"userId\":\"YOUR_TEST_USER_ID\",\"channelAction\":\"test\",\"extInfo\":\"_#YOUR_TEST_DEVICE\",\"cpId\":\"YOUR_CP_ID\",\"appId\":\"YOUR_APP_ID\"}";
            usdkManager.DoUsdkOnLoginSuccess(message);


        }
        /// <summary>
        /// Uses LogError so the output passes the Error-only filter set in initGecaoshoulieGame.
        /// </summary>
        [ContextMenu("print SystemInfo")]
        public void GetSystemInfo()
        {
            Debug.LogError("设备模型" + SystemInfo.deviceModel);
            Debug.LogError("设备名称" + SystemInfo.deviceName);
            Debug.LogError("设备类型（PC电脑，掌上型）" + SystemInfo.deviceType.ToString());
            Debug.LogError("系统内存大小MB" + SystemInfo.systemMemorySize.ToString());
            Debug.LogError("操作系统" + SystemInfo.operatingSystem);
            Debug.LogError("设备唯一标识符" + SystemInfo.deviceUniqueIdentifier);
            Debug.LogError("显卡ID" + SystemInfo.graphicsDeviceID.ToString());
            Debug.LogError("显卡名称" + SystemInfo.graphicsDeviceName);
            Debug.LogError("显卡类型" + SystemInfo.graphicsDeviceType.ToString());
            Debug.LogError("显卡供应商" + SystemInfo.graphicsDeviceVendor);
            Debug.LogError("显卡供应唯一ID" + SystemInfo.graphicsDeviceVendorID.ToString());
            Debug.LogError("显卡版本号" + SystemInfo.graphicsDeviceVersion);
            Debug.LogError("显存大小MB" + SystemInfo.graphicsMemorySize.ToString());
            Debug.LogError("显卡是否支持多线程渲染" + SystemInfo.graphicsMultiThreaded.ToString());
            Debug.LogError("支持的渲染目标数量" + SystemInfo.supportedRenderTargetCount.ToString());
        }

       /// <summary>
       /// Compares the device with the effect-simplification table and returns true at the first
       /// row whose cpu and gpu both match. A field matches when it is empty or is a substring of
       /// SystemInfo's processor type or GPU name. A row with both fields empty matches every
       /// device, and gpu "X3" matches "X305".
       /// </summary>
       public bool MatchLowDevice()
        {
            string processorType = SystemInfo.processorType;
            string graphicsDevice = SystemInfo.graphicsDeviceName;
            bool ProMatchRet = false;
            List<TeffectsimplificationEffectsimplification4Proto> EffectSimplifyInfos = TeffectsimplificationEffectsimplification4ProtoArrayCsvHelper.GetList();
            for (int i = 0; i < EffectSimplifyInfos.Count; i++)
            {
                TeffectsimplificationEffectsimplification4Proto dataBeanEffect = EffectSimplifyInfos[i];
                bool isCpuMatch = dataBeanEffect.cpu.Length > 0 ? processorType.Contains(dataBeanEffect.cpu) : true;
                bool isGpuMatch = dataBeanEffect.gpu.Length >0 ? graphicsDevice.Contains(dataBeanEffect.gpu) : true;
                if (isGpuMatch && isCpuMatch)
                {
                    ProMatchRet = (isGpuMatch && isCpuMatch) ? true : false;
                    break;
                }
                
            }
            return ProMatchRet;
        }

        /// <summary>
        /// Chosen in the Loading case: MainScene uses LoadAssetCommon, and LevelScene uses
        /// LoadAsset4NewFight.
        /// </summary>
        private enum LoadSceneType
        {
            MainScene = 0,
            LevelScene = 1,
        }
        #endregion

	}
}
