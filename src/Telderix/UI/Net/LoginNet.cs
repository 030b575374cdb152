/*
 * Builds and queues the pre-game requests: the server list, account login and registration, a
 * random nickname, and entry into a zone server. Most of these requests carry the app's bundle,
 * build and device details, read from Unity and UnityNativeProxy. Zone entry and random nickname
 * first compare the TCP helper's current address with the chosen server's entry from LoginManager.
 * When the two differ they reconnect, and then they queue their request. Replies go to
 * LoginManager or out as LoginEvents. The zone entry reply also sets global switches, creates
 * module managers and picks the first scene.
 */
using Telderix.Common;
using Telderix.ElnolinUsdk;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.main;
using net.telderix.gecaoshoulie.mgameproto.user;
using net.telderix.gecaoshoulie.mgameproto.userinfo;
using ProtoBuf;
using System;
using UnityEngine;

namespace Telderix.UI.Net
{
    public class LoginNet
    {

        #region 进入游戏
        //进入逻辑区域游戏
        public void RequestEnterGame(int serverId, String nickName, String preferenceLang)
        {
            // zone_id comes from serverId, and the same id is used below to look up the server
            // address.
            var req = new MainEnterZoneServerProtoBufRequest() { zone_id = serverId };
            // A null nickName leaves nick_name unset on the request.
            if (nickName != null)
            {
                req.nick_name = nickName;
            }

            // Build identity, device ids and hardware details are read fresh each time the request
            // is built.
            req.app_bundle_id = Application.bundleIdentifier;
            req.app_bundle_version = UnityNativeProxy.GetAppVersionName();
            req.app_build_date = UnityClientBuildInfo.buildDate;
            req.app_build_platform = string.Empty + Application.platform;

            // On iOS and Android the real platform name is sent; on every other platform, the
            // editor included, "Android" is reported.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                req.app_build_platform = string.Empty + Application.platform;
            }
            else
            {
                req.app_build_platform = "Android";
            }
            req.app_u3d_duid = SystemInfo.deviceUniqueIdentifier;
            req.app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID();
            req.app_device_model = SystemInfo.deviceModel;
            req.app_sign_info = UnityNativeProxy.GetAppSginStr();
            // The USDK user id and channel are taken from the global GecaoshoulieGameManager at
            // send time, so whatever values it holds at this moment are sent.
            req.usdk_userid = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.elnolinUsdkUserId;
            req.usdk_channel = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.elnolinUsdkChannel;

            req.cpu_name = SystemInfo.processorType;
            req.gpu_name = SystemInfo.graphicsDeviceName;
            req.screen_width = Screen.width;
            req.screen_height = Screen.height;
            req.selectedLang = preferenceLang;

            // With a null entry or a port of 0 or less, no reconnect happens and only an error is
            // logged, but the request is still queued on the current connection.
            var serverInfo = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetServerInfo(serverId);

            if (serverInfo != null && serverInfo.serverPort > 0)
            {
                //非本机的IP和Port才需要切换
                var tcpHelper = GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance;
                if (BLDebug.isLogEnabled) BLDebug.Log("ReqEnterGame开始连接对应服务区的ip" + serverInfo.serverIp + ":" + serverInfo.serverPort + "|当前服务器 " + tcpHelper.serverIp + ":" + tcpHelper.serverPort);
                // Reconnects when either the IP or the port differs from the helper's current
                // ones. For example, the same IP with port 9000 now and 9001 for the zone differs
                // by port, so a switch happens.
                if (!tcpHelper.serverIp.Equals(serverInfo.serverIp) || tcpHelper.serverPort != serverInfo.serverPort)
                {
                    // When LoginManager reports a localhost connection, the client reconnects to
                    // the fixed local server address instead of the zone's advertised one.
                    bool isLocalHostIpAndPort = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.IsLocalHostConnection();
                    if (!isLocalHostIpAndPort)
                    {
                        tcpHelper.ChangeServerZone(serverInfo.serverIp, serverInfo.serverPort);
                    }
                    else
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetNetworkConnection(GecaoshoulieGameManager.localServerIp, GecaoshoulieGameManager.localServerPort);
                    }
                }
                else
                {
                    if (BLDebug.isLogEnabled) BLDebug.Log("ReqEnterGame连上对应服务区的ip" + serverInfo.serverIp + ":" + serverInfo.serverPort + "|当前服务器 " + tcpHelper.serverIp + ":" + tcpHelper.serverPort);
                }
            }
            else
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("ReqEnterGame没有服务区的端口信息");
            }

            // Zone entry gets 20000 ms instead of the usual default timeout, and it is queued after
            // any server switch above.
            ProtoBufRPCUtil.addReqTask(req, ResponseEnterGame, true, false, 20000);
        }

        private void ResponseEnterGame(object message)
        {
            // This is a direct cast, so a reply of another type throws before any state is
            // touched.
            var res = (MainEnterZoneServerProtoBufResponse)message;

            //强制更新
            if (LoginUtil.CheckForceUpdateAppVersion(res.clientVersionUpdateConfig))
                return;


            // For use_animator, 1 turns monster animators on and 2 turns them off; 0, negatives
            // and any other value leave the current setting.
            if (res.use_animator > 0)
            {
                if (res.use_animator == 2)
                {
                    GecaoshoulieGameManager.useAnimatorForMonster = false;
                }
                if (res.use_animator == 1)
                {
                    GecaoshoulieGameManager.useAnimatorForMonster = true;
                }
            }

            //相关开关
            if (res.use_simple_effect > 0)
            {
                // Only a positive value is copied, so 0 keeps whatever needUseSimpleEffect held
                // before.
                GecaoshoulieGameManager.needUseSimpleEffect = res.use_simple_effect;
            }

            //创建其他模块管理器
            GecaoMonoBehaviourSingleton4UnityGolbal<Telderix.Common.ModuleManagerCreater>.Create();

            //开服活动首冲
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.FirstRechargeIsOpen = (res.isFirstChargeRewardAvailable > 0);

            //开服活动
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ServerOpenActivityIsOpen = (res.isStartUpActivityAvailable > 0);
            // Each server flag is an int, and any value above 0 counts as available; for example,
            // 0 closes the activity and 1 or 2 opens it.
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.BeginnerServerOpenActivityIsOpen = (res.isBeginnerUpActivityAvailable > 0);
            GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.BeginnerSevenDayActivityIsOpen = (res.isBeginnerSevenDayLoginOpenedActivityAvailable > 0);
            // For a new player, both create-role reports are sent before the enter-server report
            // below, so channel data sees role creation first.
            if (res.newPlayerFlag > 0)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager>.Instance.SubmitCreateRoleSucceedEvent();
                GecaoMonoBehaviourSingleton4UnityGolbal<CommonManager>.Instance.TryReportCreateRoleSucceed();

            }
            GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager>.Instance.SubmitEnterPlayServerSucceedEvent();

            // Nicknames starting with "usdk" in any letter case store GuideOption 0 in
            // PlayerPrefs; all others store 1.
            if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName().ToLower().StartsWith("usdk"))
            {
                UnityEngine.PlayerPrefs.SetInt("GuideOption", 0);
            }
            else
            {
                UnityEngine.PlayerPrefs.SetInt("GuideOption", 1);
            }

            // Only iOS and Android builds try to sync configuration from the server here; other
            // platforms skip it.
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不区分新手加载配置文件进行增量更新配置了zoneId=" + GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId);
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.TrySyncConfigFromServer(false);
            }



            // Beginner levels are checked in list order. The first level the player has not passed
            // starts a beginner battle with a fixed three-slot hero list and returns, so the main
            // scene is not shown. With an empty list, or with every level passed, control falls
            // through to the main scene.
            var beginnerList = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbeginnerTbeginner4ProtoArrayCsvHelper.GetList();

            if (beginnerList.Count > 0)
            {
                for (int i = 0; i < beginnerList.Count; i++)
                {
                    var beginnerBean = beginnerList[i];
                    var ispassed0500 = GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.IsPassedPveLevel(beginnerBean.beginnerLevelId);
                    if (!ispassed0500)
                    {
                        var initHeroIds = new System.Collections.Generic.List<int> { 10005, 0, 0 };
                        GecaoMonoBehaviourSingleton4UnityGolbal<PVEManager>.Instance.BeginnerBeginPkForMaplevel(beginnerBean.beginnerLevelId, initHeroIds);
                        if (BLDebug.isLogErrorEnabled) BLDebug.LogError("新手关还没打完，不加载配置");
                        return;
                    }
                }

            }

            // Reached only after the forced-update check passes and no beginner level is pending.
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showGecaoShoulieMainLogicScene();


        }
        #endregion

        #region 随机昵称
        /// <summary>
        /// The previous suggestion is sent as excludeName. Server lookup and reconnect follow the
        /// same rules as in RequestEnterGame.
        /// </summary>
        public void RequestRandomNickName(int serverId, String lastRandName)
        {
            var serverInfo = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetServerInfo(serverId);

            if (serverInfo != null && serverInfo.serverPort > 0)
            {
                //非本机的IP和Port才需要切换
                var tcpHelper = GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance;
                // Each message is logged both to Unity's Debug and to BLDebug; only the BLDebug
                // calls obey its enable flags.
                Debug.Log("ReqRandomNickName开始连接对应服务区的ip" + serverInfo.serverIp + ":" + serverInfo.serverPort + "|当前服务器 " + tcpHelper.serverIp + ":" + tcpHelper.serverPort);
                if (BLDebug.isLogEnabled) BLDebug.Log("ReqRandomNickName开始连接对应服务区的ip" + serverInfo.serverIp + ":" + serverInfo.serverPort + "|当前服务器 " + tcpHelper.serverIp + ":" + tcpHelper.serverPort);

                if (!tcpHelper.serverIp.Equals(serverInfo.serverIp) || tcpHelper.serverPort != serverInfo.serverPort)
                {
                    bool isLocalHostIpAndPort = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.IsLocalHostConnection();
                    if (!isLocalHostIpAndPort)
                    {
                        tcpHelper.ChangeServerZone(serverInfo.serverIp, serverInfo.serverPort);
                    }
                    else
                    {
                        GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetNetworkConnection(GecaoshoulieGameManager.localServerIp, GecaoshoulieGameManager.localServerPort);
                    }
                }
                else
                {
                    Debug.Log("ReqRandomNickName连上对应服务区的ip" + serverInfo.serverIp + ":" + serverInfo.serverPort + "|当前服务器 " + tcpHelper.serverIp + ":" + tcpHelper.serverPort);
                    if (BLDebug.isLogEnabled) BLDebug.Log("ReqRandomNickName连上对应服务区的ip" + serverInfo.serverIp + ":" + serverInfo.serverPort + "|当前服务器 " + tcpHelper.serverIp + ":" + tcpHelper.serverPort);
                }
            }
            else
            {
                // Missing server info is logged with the server id and the last name, but the
                // nickname request is still queued on whatever connection is current.
                Debug.LogError("ReqRandomNickName没有服务区的端口信息|serverId=" + serverId + "|lastRandName=" + lastRandName);
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("ReqRandomNickName没有服务区的端口信息|serverId=" + serverId + "|lastRandName=" + lastRandName);
            }

            // Uses the default timeout rather than the 20000 ms given to zone entry.
            ProtoBufRPCUtil.addReqTask(new UserInfoRandomNickProtoBufRequest() { zoneId = serverId, excludeName = lastRandName }, ResponseRandomNickName, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void ResponseRandomNickName(object message)
        {
            var res = (UserInfoRandomNickProtoBufResponse)message;

            // Only the nickname string is broadcast, as the event's payload.
            CaltariaUnityEventManager.Send(LoginEvents.OnRandomNickName, res.randomNick);
        }
        #endregion

        #region 登录
        public void RequestLogin(String accout, String password)
        {
            // Account name and password are sent as given. The platform field follows the same
            // rule as zone entry, but no screen, CPU, GPU or USDK details are sent.
            var req = new LoginbyPasswordProtoBufRequest() { userNick = accout, passWord = password };
            req.app_build_date = UnityClientBuildInfo.buildDate;
            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                req.app_build_platform = string.Empty + Application.platform;
            }
            else
            {
                req.app_build_platform = "Android";
            }

            req.app_bundle_id = Application.bundleIdentifier;
            req.app_bundle_version = UnityNativeProxy.GetAppVersionName();
            req.app_u3d_duid = SystemInfo.deviceUniqueIdentifier;
            req.app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID();
            req.app_device_model = SystemInfo.deviceModel;
            req.app_sign_info = UnityNativeProxy.GetAppSginStr();

            ProtoBufRPCUtil.addReqTask(req, ResponseLogin, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void ResponseLogin(object message)
        {
            var res = (LoginbyPasswordProtoBufResponse)message;
            // A forced update ends handling before any login state is stored.
            if (LoginUtil.CheckForceUpdateAppVersion(res.loginedResult.clientVersionUpdateConfig))
                return;

            // Announcements are stored before HandleResponseLogin runs, so they are in place when
            // the manager processes the login.
            GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetLoginedAnnouncementData(res.loginedResult.worldNotify);
            GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.HandleResponseLogin(res.loginedResult);
        }
        #endregion

        #region 注册
        public void RequestRegister(String accout, String password)
        {
            // Registration sends only the account and password, with no build or device details.
            ProtoBufRPCUtil.addReqTask(new LoginregisterProtoBufRequest() { userNick = accout, passWord = password }, ResponseRegister, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void ResponseRegister(object message)
        {
            // The reply body is not read, so any reply that reaches this handler is broadcast as a
            // successful registration.
            CaltariaUnityEventManager.Send(LoginEvents.OnRegisterSuc);
        }
        #endregion

        #region 获取服务器列表
        public void RequestLogingetServerList()
        {
            // Server list requests carry build and device fields but no signature string, unlike
            // login and zone entry.
            var info = new LogingetServerListProtoBufRequest();
            info.app_bundle_id = Application.bundleIdentifier;
            info.app_bundle_version = UnityNativeProxy.GetAppVersionName();
            info.app_build_date = UnityClientBuildInfo.buildDate;
            info.app_build_platform = string.Empty + Application.platform;

            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                info.app_build_platform = string.Empty + Application.platform;
            }
            else
            {
                info.app_build_platform = "Android";
            }
            info.app_u3d_duid = SystemInfo.deviceUniqueIdentifier;
            info.app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID();
            info.app_device_model = SystemInfo.deviceModel;



            ProtoBufRPCUtil.addReqTask(info, HandleLogingetServerListProtoBufResponse, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }

        private void HandleLogingetServerListProtoBufResponse(IExtensible obj)
        {
            var res = obj as LogingetServerListProtoBufResponse;
            // LoginManager receives the reply as cast, or null if the message is of another type.
            GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.HandleLogingetServerList(res);
        }
        /// <summary>
        /// Builds the same request as RequestLogingetServerList, but the raw reply goes to the
        /// caller's callback and LoginManager is not involved.
        /// </summary>
        public void RequestLogingetServerList4CallBack(Action<IExtensible> callBack)
        {
            var info = new LogingetServerListProtoBufRequest();
            info.app_bundle_id = Application.bundleIdentifier;
            info.app_bundle_version = UnityNativeProxy.GetAppVersionName();
            info.app_build_date = UnityClientBuildInfo.buildDate;
            info.app_build_platform = string.Empty + Application.platform;

            if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
            {
                info.app_build_platform = string.Empty + Application.platform;
            }
            else
            {
                info.app_build_platform = "Android";
            }
            info.app_u3d_duid = SystemInfo.deviceUniqueIdentifier;
            info.app_local_uuid = UnityNativeProxy.GetDeviceLocalUUID();
            info.app_device_model = SystemInfo.deviceModel;



            ProtoBufRPCUtil.addReqTask(info, callBack, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND);
        }
        #endregion
    }
}
