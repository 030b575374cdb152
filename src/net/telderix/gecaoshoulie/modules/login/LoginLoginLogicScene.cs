/*
 * Runs the guest login flow and the step into a zone server. Showing the scene opens a version
 * window, picks the local or public connection by whether it runs in the editor, fills the login
 * fields with localized hints and binds their click handlers. A guest login request carries device
 * identifiers. Its callbacks store userId and sid on the GecaoshoulieGameManager singleton, then
 * reopen the login window, send an enter-zone request, or open the zone selection scene. The
 * enter-zone callback leads to role selection, an error dialog, or module creation, PVE chapter
 * requests and the main scene.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.main;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.login.abstracts;
using net.telderix.gecaoshoulie.modules.mainscene;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using Telderix.UI;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace net.telderix.gecaoshoulie.modules.login
{
    public class LoginLoginLogicScene : AbstractLoginLoginLogicScene
    {
        /// <summary>
        /// Opens the version window, chooses the server connection while it is open, then calls
        /// SetContent with null. showSceneInternal runs this first, so the connection is set before
        /// the login click handler is bound.
        /// </summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled) BLDebug.Log("当前平台为："+ Application.platform);
            var win = CaltariaWinManager.GetWindow<LoginVersionWindow>();
            win.Open();

            this.SetConnectionServerForPlatefromAndChannel();

            win.SetContent(null);
        }

        /// <summary>
        /// Only the macOS and Windows editors use LoginManager's local default connection. Every
        /// other platform, whether device or standalone player, gets the public connection; for
        /// example a build running on Android takes the else branch.
        /// </summary>
        private void SetConnectionServerForPlatefromAndChannel()
        {
            if (Application.platform == RuntimePlatform.OSXEditor ||
                Application.platform == RuntimePlatform.WindowsEditor)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetLocalConfigDefaultNetworkConnection();
            }
            else
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetPublicNetworkConnection();
            }
        }

        

        /// <summary>
        /// Resources load first so the endpoint is chosen before the click handler is bound. The
        /// user name and password fields get localized hint text rather than saved values. The
        /// handler receives this scene as logicScene, showParam is only logged, and the result
        /// always reports showResult true.
        /// </summary>
        public override LogicSceneShowResult showSceneInternal(LoginLoginLogicSceneShowParam showParam)
        {
            this.loadUnityRes();
            if (BLDebug.isLogEnabled) BLDebug.Log(this + ".showSceneInternal|" + showParam);
		    UGUIUtil.setText("ui_textinput_login_UserName", Localization.GetTextByKey("dian_ji_you_xi_deng_lu_ke_zhi_jie_jin_ru"));
            UGUIUtil.setText("ui_password_login_pwd", Localization.GetTextByKey("dian_ji_you_ke_deng_lu_ti_yan"));
			new LoginLoginwdnButtonClickHandlerImpl ()
			{
				logicScene=this,
			}.bindClick4LoginLoginwdnSceneXXXXXX ();


			return new LogicSceneShowResult ()
			{
				showResult=true,
			};
		}

        public static void autoLoginGuest()
        {
            // c is the shared TCP helper. Its current serverIp and serverPort are logged, then
            // NewReConnectServer is called before the login request is queued.
            var c = GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance;
            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(Time.frameCount + "autoLoginGuest.ip====" + c.serverIp + ":" + c.serverPort);
            Debug.LogError("外网游客登录入口是:" +c.serverIp + ":" + c.serverPort);
            c.NewReConnectServer();
            Dictionary<string, string> clientInfoMap = ClientInfoUtil.getClientInfoMap();
            foreach (KeyValuePair<string, string> pair in clientInfoMap)
            {
                MapEntry item = new MapEntry();
                item.key = pair.Key;
                item.value = pair.Value;
            }

			// build_serial and client_uuid both take the device local UUID; each other field takes
			// one identifier from the native proxy.
			LoginbyGuestProtoBufRequest build=new LoginbyGuestProtoBufRequest(){
				build_serial=UnityNativeProxy.GetDeviceLocalUUID(),
				client_mac = UnityNativeProxy.GetDeviceWifiMac(),
				client_uuid = UnityNativeProxy.GetDeviceLocalUUID(),
				client_model = UnityNativeProxy.GetDeviceModel(),
				idfa = UnityNativeProxy.GetDeviceIDFA(),
				idfv = UnityNativeProxy.GetDeviceIDFV(),
				imei = UnityNativeProxy.GetDeviceIMEI()
			};
            // Every request in this file passes the default timeout; the response
            // goes to the auto-enter callback.
            ProtoBufRPCUtil.addReqTask(build, new System.Action<IExtensible>(testCallBack4LoginbyGuestAndAutoEnter), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }

        /// <summary>
        /// Destroys the GameObject named "Canvas" if one is found, then shows LoginWindow with null
        /// data. It always returns true; params lets the callback call it with no arguments.
        /// </summary>
        private static bool OnGuestLoginResultAuto(params object[] args)
        {
            var canvasGo = GameObject.Find("Canvas");
            if (canvasGo != null)
            {
                GameObject.Destroy(canvasGo);
            }
            CaltariaWinManager.Show<LoginWindow>(null);

            return true;
        }

        /// <summary>
        /// Anything other than a LoginbyGuestProtoBufResponse is ignored. guest_userid above zero
        /// counts as success; zero or a negative id shows a dialog asking the player to restart. On
        /// success, userId and sid are stored and PlayerPrefs saved. LoginManager then gets both
        /// the world notify data and the full logined result before OnGuestLoginResultAuto replaces
        /// the canvas with LoginWindow.
        /// </summary>
        public static void testCallBack4LoginbyGuestAndAutoEnter(object obj)
        {
            if (BLDebug.isLogEnabled) BLDebug.Log(Time.frameCount.ToString() + "|testCallBack4LoginbyGuest====" + StringUtil.toXML<object>(obj));
            if (obj is LoginbyGuestProtoBufResponse)
            {
                LoginbyGuestProtoBufResponse res = obj as LoginbyGuestProtoBufResponse;
                if (res.guest_userid > 0)
                {
                    var gm = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance;
                    gm.userId = res.loginedResult.userid;
                    gm.sid = res.loginedResult.sid;
                    PlayerPrefs.Save();
                    GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetLoginedAnnouncementData(res.loginedResult.worldNotify);
                    GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.HandleResponseLogin(res.loginedResult);


                    MainEnterZoneServerProtoBufRequest mezspbr = new MainEnterZoneServerProtoBufRequest();
                    // The nickname is the device name, a bar, and a ten-digit year-month-day-hour
                    // stamp. The same device therefore produces the same nickname for a whole
                    // hour, e.g. "MyPhone|" followed by that stamp.
                    mezspbr.nick_name = string.Empty + SystemInfo.deviceName + "|" + DateTime.Now.ToString("yyyyMMddHH");
                    mezspbr.zone_id = 40002;
                    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                        mezspbr.zone_id = 40002;

                    if (BLDebug.isLogEnabled) BLDebug.Log("mezspbr.zone_id====" + mezspbr.zone_id);
                    if (BLDebug.isLogEnabled) BLDebug.Log("准备进服务器的请求|" + StringUtil.toXML<MainEnterZoneServerProtoBufRequest>(mezspbr));

                    OnGuestLoginResultAuto();
                }
                else
                {
                    var arg = new PanelDialog.Data();
                    arg.Text = "游客登录失败,请重新启动游戏再进入！";
                    arg.Mode = PanelDialog.Mode.YesOrNo;
                    CaltariaWinManager.Show<PanelDialog>(arg);
                }
            }
        }

        /// <summary>
        /// Instance counterpart with the same success test. It stores userId and sid, saves
        /// PlayerPrefs and sends an enter-zone request for zone 40001, whose reply goes to
        /// testCallBack4MainEnterZoneServer. Unlike the auto path, it passes nothing to
        /// LoginManager.
        /// </summary>
        public void testCallBack4LoginbyGuest(object obj)
        {
            if (BLDebug.isLogEnabled) BLDebug.Log(Time.frameCount.ToString() + "|testCallBack4LoginbyGuest====" + StringUtil.toXML<object>(obj));
            if (obj is LoginbyGuestProtoBufResponse)
            {
                LoginbyGuestProtoBufResponse res = obj as LoginbyGuestProtoBufResponse;
                if (res.guest_userid > 0)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.userId = res.loginedResult.userid;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.sid = res.loginedResult.sid;
                    PlayerPrefs.Save();

                    //目前游客登录直接进服务器区，目的是从最快地方进入游戏
                    MainEnterZoneServerProtoBufRequest mezspbr = new MainEnterZoneServerProtoBufRequest();
                    mezspbr.nick_name = string.Empty + SystemInfo.deviceName + "|" + DateTime.Now.ToString("yyyyMMddHH");
                    mezspbr.zone_id = 40001;
                    if (BLDebug.isLogEnabled) BLDebug.Log("mezspbr.zone_id====" + mezspbr.zone_id);
                    if (BLDebug.isLogEnabled) BLDebug.Log("ZoneServerOnClick|" + StringUtil.toXML<MainEnterZoneServerProtoBufRequest>(mezspbr));

                    ProtoBufRPCUtil.addReqTask(mezspbr, new System.Action<IExtensible>(testCallBack4MainEnterZoneServer), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
                }
                else
                {
                    var arg = new PanelDialog.Data();
                    arg.Text = "游客登录失败！";
                    arg.Mode = PanelDialog.Mode.YesOrNo;
                    CaltariaWinManager.Show<PanelDialog>(arg);
                }
            }
        }
        //接口版本，获取服务器区列表    
        public static void testCallBack4LoginbyGuestOld(object obj)
        {
            // On success this path enters no zone. It fills a SelectZoneServer show param with the
            // server lists and opens the zone selection scene, where the player picks a zone.
            if (BLDebug.isLogEnabled) BLDebug.Log(Time.frameCount.ToString() + "|testCallBack4LoginbyGuest====" + StringUtil.toXML<object>(obj));
            if (obj is LoginbyGuestProtoBufResponse)
            {
                LoginbyGuestProtoBufResponse res = obj as LoginbyGuestProtoBufResponse;
                if (res.guest_userid > 0)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.userId = res.loginedResult.userid;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.sid = res.loginedResult.sid;
					PlayerPrefs.Save ();

                    LogicSceneShowParam showSceneParam = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.newLogicSceneShowParam(GameModuleType.GM_Login, "SelectZoneServer");
                    // If the param is null or of another type, the lists stay unfilled, but
                    // showChooseZoneServerLogicScene is still called with it.
                    if (showSceneParam != null && showSceneParam is LoginSelectZoneServerLogicSceneShowParam)
                    {
                        LoginSelectZoneServerLogicSceneShowParam showSceneHomeParam = (LoginSelectZoneServerLogicSceneShowParam)showSceneParam;
                        showSceneHomeParam.zoneServerList = res.loginedResult.all_zone_servers;
                        // Each previously used zone id is looked up in all_zone_servers, and ids
                        // without a match are dropped. For example, logined ids [3, 7] with only
                        // zone 3 in the full list add one entry; order follows
                        // logined_zone_server_ids.
                        for (int ii = 0; ii < res.loginedResult.logined_zone_server_ids.Count; ii++)
                        {
                            var loginedZoneServerId = res.loginedResult.logined_zone_server_ids[ii];

                            var tempZoneServerWithStatus = res.loginedResult.all_zone_servers.Find((s) => { return s.zone_id == loginedZoneServerId; });

                            if (tempZoneServerWithStatus != null)
                            {
                                showSceneHomeParam.logined_zone_servers.Add(tempZoneServerWithStatus);
                            }
                        }
                    }
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showChooseZoneServerLogicScene(showSceneParam);



                }
                else
                {
                    var arg = new PanelDialog.Data();
                    arg.Text = "游客登录失败！";
                    arg.Mode = PanelDialog.Mode.YesOrNo;
                    CaltariaWinManager.Show<PanelDialog>(arg);
                }
            }
        }







        /// <summary>
        /// Only switches the TCP helper to the static localServerIp and localServerPort through
        /// ChangeServerZone; no login request is sent here.
        /// </summary>
        public static void autoLoginGuest4LocalHost()
        {
            string host_ip = string.Empty;
            int host_port = 0;
            host_ip = GecaoshoulieGameManager.localServerIp;
            host_port = GecaoshoulieGameManager.localServerPort;

            if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(Time.frameCount + "|autoLoginGuest4LocalHost.ip====" + host_ip + ":" + host_port);
            GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.ChangeServerZone(host_ip, host_port);
        }

        /// <summary>
        /// Same flow as testCallBack4LoginbyGuest, except the zone is 40001 by default and 40002 on
        /// Android or iPhone.
        /// </summary>
        public static void testCallBack4LoginbyGuestAndAutoEnterLocalhost(object obj)
        {
            if (BLDebug.isLogEnabled) BLDebug.Log(Time.frameCount.ToString() + "|testCallBack4LoginbyGuestAndAutoEnterLocalhost====" + StringUtil.toXML<object>(obj));
            if (obj is LoginbyGuestProtoBufResponse)
            {
                LoginbyGuestProtoBufResponse res = obj as LoginbyGuestProtoBufResponse;
                if (res.guest_userid > 0)
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.userId = res.loginedResult.userid;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.sid = res.loginedResult.sid;
                    PlayerPrefs.Save();

                    //目前游客登录直接进服务器区，目的是从最快地方进入游戏
                    MainEnterZoneServerProtoBufRequest mezspbr = new MainEnterZoneServerProtoBufRequest();
                    mezspbr.nick_name = string.Empty + SystemInfo.deviceName + "|" + DateTime.Now.ToString("yyyyMMddHH");
                    mezspbr.zone_id = 40001;
                    if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
                        mezspbr.zone_id = 40002;
                    if (BLDebug.isLogEnabled) BLDebug.Log("testCallBack4LoginbyGuestAndAutoEnterLocalhost|mezspbr.zone_id====" + mezspbr.zone_id);
                    ProtoBufRPCUtil.addReqTask(mezspbr, new System.Action<IExtensible>(testCallBack4MainEnterZoneServer), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);


                }
                else
                {
                    var arg = new PanelDialog.Data();
                    arg.Text = "游客登录失败！";
                    arg.Mode = PanelDialog.Mode.YesOrNo;
                    CaltariaWinManager.Show<PanelDialog>(arg);
                }
            }
        }






        /// <summary>
        /// Shared by the login callbacks above, and non-response objects are ignored. errcode
        /// ZO_400000_NOT_DONE_ROLE_CREATING leads to role selection, and any other nonzero code is
        /// shown in a dialog. Only errcode 0 reaches the success steps.
        /// </summary>
        public static void testCallBack4MainEnterZoneServer(object obj)
        {
            if (BLDebug.isLogEnabled) BLDebug.Log(Time.frameCount.ToString() + "|testCallBack4MainEnterZoneServer====" + StringUtil.toXML<object>(obj));
            if (obj is MainEnterZoneServerProtoBufResponse)
            {
                MainEnterZoneServerProtoBufResponse res = obj as MainEnterZoneServerProtoBufResponse;
                // The early return leaves zoneId and playerInfo untouched until a role exists. The
                // role select scene gets the zone id from the response itself, not from
                // player_info.
                if (res.errcode == ErrorCodeConstants.ZO_400000_NOT_DONE_ROLE_CREATING)
                {
                    //进入区服时发现还未创建角色,要到角色创建界面

                    MainSceneRoleSelectLogicSceneShowParam showSceneParam = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.newLogicSceneShowParam(GameModuleType.GM_MainScene, "RoleSelect") as MainSceneRoleSelectLogicSceneShowParam;
                    showSceneParam.zoneId = res.zone_id;
                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showRoleSelectLogicScene(showSceneParam);
                    return;
                }
                else if (res.errcode != 0)
                {
                    var arg = new PanelDialog.Data();
                    arg.Text = "进入服务区出错，错误码为：" + res.errcode;
                    arg.Mode = PanelDialog.Mode.YesOrNo;
                    CaltariaWinManager.Show<PanelDialog>(arg);
                    return;
                }
                // From here errcode is 0. Zone and player info are stored on the game manager
                // before modules are created and before the main scene is shown.
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId = res.player_info.zoneId;
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo = res.player_info;

                //加载其它游戏模块
                GecaoMonoBehaviourSingleton4UnityGolbal<ModuleManagerCreater>.Create();
                //同步一下关卡信息
                if (BLDebug.isLogEnabled) BLDebug.Log("同步一下关卡信息");
                // PVE chapter requests are queued after module creation and before the main scene
                // is shown.
                LoginLoginLogicScene.getPveInfo();

                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showGecaoShoulieMainLogicScene();

            }
        }

        /// <summary>
        /// 获取pve的信息
        /// </summary>
        public static void getPveInfo()
        {
            // Three chapter list requests are queued without waiting for replies. The first leaves
            // chapterType at its default, and the others set it to 1 and 2. All three replies go
            // to testCallBack4PVEGetPVEChapterList.
            PVEGetPVEChapterListProtoBufRequest pveGetPVEChapterListProtoBufRequest=new PVEGetPVEChapterListProtoBufRequest();
            ProtoBufRPCUtil.addReqTask(pveGetPVEChapterListProtoBufRequest, new System.Action<IExtensible>(LoginLoginLogicScene.testCallBack4PVEGetPVEChapterList), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
            PVEGetPVEChapterListProtoBufRequest build2 = new PVEGetPVEChapterListProtoBufRequest();
            build2.chapterType = 1;
            ProtoBufRPCUtil.addReqTask(build2, new System.Action<IExtensible>(LoginLoginLogicScene.testCallBack4PVEGetPVEChapterList), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);

            PVEGetPVEChapterListProtoBufRequest build3 = new PVEGetPVEChapterListProtoBufRequest();
            build3.chapterType = 2;
            ProtoBufRPCUtil.addReqTask(build3, new System.Action<IExtensible>(LoginLoginLogicScene.testCallBack4PVEGetPVEChapterList), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
        }
        public static void testCallBack4PVEGetPVEChapterList(object obj)
        {
            
        }
    }
}
