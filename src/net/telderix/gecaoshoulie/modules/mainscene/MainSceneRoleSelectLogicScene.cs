/*
 * Runs the role selection screen. showSceneInternal loads the role select panel onto the canvas,
 * wires the create button, and fills a dropdown with one entry per row of a role table that is
 * delivered through a callback. The click handler checks the dropdown and the nickname in a fixed
 * order and shows a localized OK dialog at the first failure. When every check passes, it sends an
 * enter-zone request carrying the nickname, the role ID and the zone ID from the stored show
 * param. The response handler then reloads role select with zone 0, reports a nonzero error code,
 * or stores the returned player info and switches to the MainScene logic scene.
 */
namespace net.telderix.gecaoshoulie.modules.mainscene
{
    using Telderix.Common;
    using Telderix.UI;
    using net.telderix.common;
    using net.telderix.common.uihelpers;
    using net.telderix.common.util;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.main;
    using net.telderix.gecaoshoulie.mgameprotorpc.common;
    using net.telderix.gecaoshoulie.modules.mainscene.abstracts;
    using net.telderix.utils;
    using ProtoBuf;
    using System;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    public class MainSceneRoleSelectLogicScene : AbstractMainSceneRoleSelectLogicScene
    {
        /// <summary>
        /// Saved by showSceneInternal. btnButton4CreateRoleOnClick reads zoneId from it, so the
        /// button is only meant to be used after the scene has been shown.
        /// </summary>
        private MainSceneRoleSelectLogicSceneShowParam showParam;

        /// <summary>
        /// Logs only when logging is enabled. The base class's loadUnityRes isn't virtual, so a
        /// call made through the base type runs that version, which logs unconditionally.
        /// </summary>
        public void loadUnityRes()
        {
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".loadUnityRes");
            }
        }

        public override LogicSceneShowResult showSceneInternal(MainSceneRoleSelectLogicSceneShowParam showParam)
        {
            this.showParam = showParam;
            // uiRootWindow is the base class field that onHideNotify destroys when the scene is
            // hidden.
            this.uiRootWindow = PrefabUtils.LoadPrefabToCanvasCenter("forClient/ui/mainscene/Panel4SelectRole", "Canvas");
            GecaoButtonOnClickHelper helper = GecaoButtonOnClickHelper.newInstance();
            // The handler is registered under the button's object name before
            // BindButtonOnClickEvent attaches the registered handlers.
            helper.AddOnClickEvent("Button4CreateRole", new UnityAction<UnityEngine.UI.Button>(this.btnButton4CreateRoleOnClick));
            helper.BindButtonOnClickEvent();
            // The dropdown is found by name. If the object or its DropDownList component is
            // missing, the list is left unfilled and the scene still reports success.
            GameObject go = GameObject.Find("DropDownList4RoleSelect");
            if (go != null)
            {
                UnityEngine.UI.Extensions.DropDownList ddList = go.GetComponent<UnityEngine.UI.Extensions.DropDownList>();
                if (ddList != null)
                {
                    // The list is cleared first so that showing the scene again doesn't keep
                    // entries from an earlier load.
                    ddList.Items.Clear();
                    TblfightRoleinfo4ProtoArrayCsvHelper.loadProtobufBytes(delegate (TblfightRoleinfo4ProtoArray obj) {
                        for (int i = 0; i < obj.tblfightRoleinfoItems.Count; i++)
                        {
                            UnityEngine.UI.Extensions.DropDownListItem item = new UnityEngine.UI.Extensions.DropDownListItem(string.Empty, string.Empty, null, false, null);
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("vvvvvvvvvvvvvvv===========" + obj.tblfightRoleinfoItems[i].juesemingcheng);
                            }
                            // ID holds the row id as text, and the click handler parses it back
                            // into the role ID. A row with id 3 gets ID "3" and a caption made of
                            // its name followed by "(3)".
                            item.ID = string.Empty + obj.tblfightRoleinfoItems[i].id;
                            item.Caption = obj.tblfightRoleinfoItems[i].juesemingcheng + "(" + obj.tblfightRoleinfoItems[i].id + ")";
                            ddList.Items.Add(item);
                        }
                    }, null);
                }
            }
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this + ".showSceneInternal|" + showParam);
            }
            // showResult is always true here, and the module then records this scene as the
            // current one.
            LogicSceneShowResult result = new LogicSceneShowResult();
            result.showResult = true;
            return result;
        }

        public void btnButton4CreateRoleOnClick(UnityEngine.UI.Button btn)
        {
            // Each check below ends the handler with a dialog; a request is sent only when every
            // check passes.
            GameObject go = GameObject.Find("DropDownList4RoleSelect");
            if (go == null)
            {
                CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("jue_se_xuan_ze_xia_la_kuang_bu_cun_zai"), Mode = PanelDialog.Mode.Ok });
            }
            else
            {
                UnityEngine.UI.Extensions.DropDownList ddList = go.GetComponent<UnityEngine.UI.Extensions.DropDownList>();
                if (ddList == null)
                {
                    CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("jue_se_xuan_ze_xia_la_kuang_mei_nei_rong"), Mode = PanelDialog.Mode.Ok });
                }
                else if (ddList.SelectedItem == null)
                {
                    CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("ni_hai_mei_xuan_ying_xiong"), Mode = PanelDialog.Mode.Ok });
                }
                else
                {
                    int roleId = StringUtil.toInt(ddList.SelectedItem.ID, 0);
                    string nick_name = UGUIUtil.getInputTextValue("InputField4NickName");
                    // The null-or-empty test comes before Trim, because Trim on a null string
                    // would throw.
                    if (string.IsNullOrEmpty(nick_name))
                    {
                        CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("ni_cheng_bu_neng_wei_kong"), Mode = PanelDialog.Mode.Ok });
                    }
                    else
                    {
                        // The length limits apply to the trimmed text. " a " becomes "a" and fails
                        // the two-character minimum, 11 characters fail the ten-character maximum,
                        // and lengths from 2 to 10 are accepted.
                        nick_name = nick_name.Trim();
                        if (string.IsNullOrEmpty(nick_name))
                        {
                            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("ni_cheng_bu_neng_quan_shi_kong_bai_zi_fu"), Mode = PanelDialog.Mode.Ok });
                        }
                        else if (nick_name.Length < 2)
                        {
                            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("ni_cheng_zhi_shao_liang_ge_zi_fu"), Mode = PanelDialog.Mode.Ok });
                        }
                        else if (nick_name.Length > 10)
                        {
                            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("ni_cheng_bu_neng_chao_guo_10_ge_zi_fu"), Mode = PanelDialog.Mode.Ok });
                        }
                        else
                        {
                            MainEnterZoneServerProtoBufRequest request = new MainEnterZoneServerProtoBufRequest();
                            request.nick_name = nick_name;
                            request.role_id = roleId;
                            // zoneId comes from the show param; after the no-role-yet response
                            // that param carries 0.
                            request.zone_id = this.showParam.zoneId;
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("ZoneServerOnClick|" + StringUtil.toXML<MainEnterZoneServerProtoBufRequest>(request));
                            }
                            // The response is delivered to testCallBack4MainEnterZoneServer.
                            ProtoBufRPCUtil.addReqTask(request, new Action<IExtensible>(this.testCallBack4MainEnterZoneServer), true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any object other than the enter-zone response is only logged.
        /// </summary>
        public void testCallBack4MainEnterZoneServer(object obj)
        {
            UnityNativeProxy.printLog(Time.frameCount + "|testCallBack4MainEnterZoneServer====" + StringUtil.toXML<object>(obj));
            if (obj is MainEnterZoneServerProtoBufResponse)
            {
                MainEnterZoneServerProtoBufResponse resp = (MainEnterZoneServerProtoBufResponse) obj;
                // The no-role-yet code reloads role select with zoneId 0 instead of showing an
                // error dialog.
                if (resp.errcode == ErrorCodeConstants.ZO_400000_NOT_DONE_ROLE_CREATING)
                {
                    MainSceneRoleSelectLogicSceneShowParam scene = GecaoshoulieGameManager.Instance.newLogicSceneShowParam(GameModuleType.GM_MainScene, "RoleSelect") as MainSceneRoleSelectLogicSceneShowParam;
                    scene.zoneId = 0;
                    GecaoshoulieGameManager.Instance.showLogicScene(GameModuleType.GM_MainScene, "RoleSelect", scene, true, true);
                }
                else if (resp.errcode != 0)
                {
                    // The error code is appended as a number to the localized text.
                    CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data { Text = Localization.GetTextByKey("jin_ru_fu_wu_qu_chu_cuo") + resp.errcode, Mode = PanelDialog.Mode.Ok });
                }
                else
                {
                    MainSceneMainSceneLogicSceneShowParam scene = GecaoshoulieGameManager.Instance.newLogicSceneShowParam(GameModuleType.GM_MainScene, "MainScene") as MainSceneMainSceneLogicSceneShowParam;
                    scene.eee = resp.player_info.playerNickName;
                    // The nickname goes into the new show param, and the player info is stored on
                    // the game manager before the MainScene logic scene is shown.
                    GecaoshoulieGameManager.Instance.playerInfo = resp.player_info;
                    GecaoshoulieGameManager.Instance.showLogicScene(GameModuleType.GM_MainScene, "MainScene", scene, true, true);
                }
            }
        }
    }
}
