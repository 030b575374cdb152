/*
 * Shows the zone server selection screen and enters the chosen zone. loadUnityRes loads the window
 * prefab under the canvas and finds the scroll panel and its item prefab. showSceneInternal then
 * adds one button per recently used zone and one per listed zone, each carrying its zone_id. A
 * click sends an enter-zone request, and the reply is handled as in the login scene, except that
 * player id 10013 gets a config sync instead of modules and the main scene. onHideNotify drops the
 * cached references.
 */
using ProtoBuf;
using net.telderix.common;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.main;
using net.telderix.gecaoshoulie.modules.login.abstracts;
using net.telderix.gecaoshoulie.modules.mainscene;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using Telderix.UI;
using Telderix.Common;
using UnityEngine;
using UnityEngine.UI;

namespace net.telderix.gecaoshoulie.modules.login
{
    public class LoginSelectZoneServerLogicScene : AbstractLoginSelectZoneServerLogicScene
    {
        /// <summary>
        /// Both fields are set in loadUnityRes and cleared in onHideNotify, so they hold values
        /// only while the scene is shown.
        /// </summary>
        private ScrollPanelUpDown scrollUpDown;
        private GameObject zoneServerPrefab;

        public void loadUnityRes()
        {
            string prefabName = "ui_window_login_selectzoneserverwnd";
            this.uiRootWindow = PrefabUtils.loadPrefabToGameObject(getUnityUIPrefabDir() + prefabName, UGUIUtil.getCanvasGameObject().transform, true);
            this.scrollUpDown = this.uiRootWindow.transform.Find("ui_scrollpanelupdown_login_zoneserverlist").GetComponent<ScrollPanelUpDown>();
            // The item prefab path is read from the scroll panel component, so the panel has to be
            // found first.
            this.zoneServerPrefab = PrefabUtils.LoadUI(this.scrollUpDown.itemPrefabPath);
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(this + ".loadUnityRes");
        }

        /// <summary>
        /// The base handler runs first, then the references are dropped; the next show rebuilds
        /// them through loadUnityRes.
        /// </summary>
        public override void onHideNotify()
        {
            base.onHideNotify();
            this.scrollUpDown = null;
            this.zoneServerPrefab = null;
        }

        public override LogicSceneShowResult showSceneInternal(LoginSelectZoneServerLogicSceneShowParam showParam)
        {
            this.loadUnityRes();
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError(this + ".showSceneInternal|" + showParam);
            // Recent zones are added first, then the full list, so a zone in both lists gets two
            // buttons. Recent labels read "zone_id_show.zone_title", and full-list labels add
            // "|zone_id". For example, show 5, title "East" and id 105 give "5.East" and
            // "5.East|105". A null list is skipped.
            if (showParam.logined_zone_servers != null)
            {
                //显示最近登录过的服务器
                for (int ii = 0; ii < showParam.logined_zone_servers.Count; ii++)
                {
                    ZoneServerInfoWithStatus zoneServerWithStatus = showParam.logined_zone_servers[ii];
                    if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning(this + "|zoneServer|" + StringUtil.toXML<ZoneServerInfoWithStatus>(zoneServerWithStatus));
                    var go = GameObject.Instantiate(this.zoneServerPrefab);
                    go.name = "zoneServerGo_" + zoneServerWithStatus.zone_id;
                    // data holds the zone id boxed as an object. ZoneServerOnClick casts it back
                    // with (int), so it has to stay an int.
                    go.GetComponent<IconButton>().data = zoneServerWithStatus.zone_id;
                    go.GetComponent<IconButton>().text = zoneServerWithStatus.zone_id_show + "." + zoneServerWithStatus.zone_title;
                    go.GetComponent<IconButton>().SetButtonClickEvent(this.ZoneServerOnClick);
                    this.scrollUpDown.AddItem(go);
                }
            }
            if (showParam.zoneServerList != null)
            {
                //显示最新开放的服务器
                for (int ii = 0; ii < showParam.zoneServerList.Count; ii++)
                {
                    ZoneServerInfoWithStatus zoneServerWithStatus = showParam.zoneServerList[ii];
                    var go = GameObject.Instantiate(this.zoneServerPrefab);
                    go.name = "zoneServerGo_" + zoneServerWithStatus.zone_id;
                    go.GetComponent<IconButton>().data = zoneServerWithStatus.zone_id;
                    go.GetComponent<IconButton>().text = zoneServerWithStatus.zone_id_show + "." + zoneServerWithStatus.zone_title + "|"+zoneServerWithStatus.zone_id;
                    go.GetComponent<IconButton>().SetButtonClickEvent(this.ZoneServerOnClick);
                    this.scrollUpDown.AddItem(go);
                }
            }
            return new LogicSceneShowResult()
            {
                showResult = true
            };
        }

        /// <summary>
        /// Reads the zone id from the clicked button's IconButton and sends an enter-zone request
        /// with a device-name-and-hour nickname. The reply goes to this instance's callback.
        /// </summary>
        public void ZoneServerOnClick(Button btn)
        {
            IconButton script = btn.GetComponent<IconButton>();
            MainEnterZoneServerProtoBufRequest req = new MainEnterZoneServerProtoBufRequest();
            req.nick_name = string.Empty + SystemInfo.deviceName + "|" + System.DateTime.Now.ToString("yyyyMMddHH");
            req.zone_id = (int)script.data;
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("ZoneServerOnClick|" + StringUtil.toXML<MainEnterZoneServerProtoBufRequest>(req));
            ProtoBufRPCUtil.addReqTask(req, new System.Action<IExtensible>(testCallBack4MainEnterZoneServer), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);

        }

        /// <summary>
        /// Same branches as LoginLoginLogicScene.testCallBack4MainEnterZoneServer: role selection
        /// for a zone without a role, an error dialog for other nonzero codes, and success only on
        /// 0.
        /// </summary>
        public void testCallBack4MainEnterZoneServer(object obj)
        {
            UnityNativeProxy.printLog(Time.frameCount.ToString() + "|testCallBack4MainEnterZoneServer====" + StringUtil.toXML<object>(obj));
            if (obj is MainEnterZoneServerProtoBufResponse)
            {
                MainEnterZoneServerProtoBufResponse res = obj as MainEnterZoneServerProtoBufResponse;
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
					arg.Text="进入服务区出错，错误码为："+res.errcode;
					arg.Mode = PanelDialog.Mode.YesOrNo;
					CaltariaWinManager.Show<PanelDialog>(arg);
                    return;
                }
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId = res.player_info.zoneId;
                GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo = res.player_info;

                // zoneId and playerInfo are already stored at this point. For player id 10013
                // only, a CommonsyncConfig request goes to the game manager's callback instead.
                // This path then skips module creation, the PVE requests and the main scene.
                if (res.player_info != null && res.player_info.playerId == 10013)
                {
                    //测试账号可以强行同步服务器配置到本地内存
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("阿明测试的时候可以强行同步服务器配置到本地内存");
                    CommonsyncConfigProtoBufRequest build=new CommonsyncConfigProtoBufRequest();
                    ProtoBufRPCUtil.addReqTask(build, new System.Action<IExtensible>(GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.testCallBack4CommonsyncConfig), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
                }
                else
                {
                    //加载其它游戏模块
                    GecaoMonoBehaviourSingleton4UnityGolbal<ModuleManagerCreater>.Create();
                    //同步一下关卡信息
                    LoginLoginLogicScene.getPveInfo();

                    GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showGecaoShoulieMainLogicScene();
                }

            }
        }
    }
}
