/*
 * Connects game code to a native SDK layer and handles the Android Home and Back keys. Outgoing
 * call* methods send a method name and a JSON string through UnityNativeProxy to the native class
 * "CaltariaQuaveLorUtil". Public DoSDK* methods take a JSON result string, parse it with
 * SimpleJson and branch on keys such as "success", "result" or "data". Login success forwards the
 * raw SDK JSON to the game server and hands the server's answer to LoginManager. A purchase first
 * asks the server for a pre-order, then passes the returned product and payload to native code,
 * remembering the product in lastBuyProductId so the later pay result can be reported to
 * IAPManager. Facebook and free-reward requests store caller callbacks in fields that the matching
 * result method invokes.
 */
using UnityEngine;

using Telderix.UI;
using Telderix.Common;
using Telderix.NewPk.View;

using Telderix.ElnolinUsdk;

using SimpleJson;

using System;
using System.Collections.Generic;

using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.common.util;
using net.telderix.utils;


using net.telderix.gecaoshoulie.mgameproto.iap;

using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;


namespace Telderix.QuaveLorSdk
{
    /// <summary>
    /// Every public DoSDK* method that parses its argument does so inside try/catch, so malformed
    /// input is logged rather than thrown back to the caller.
    /// </summary>
    public class QuaveLorSdkManager : GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>
    {
        public const bool debug_mode = false;//方便调试使用.而不会影响到isLogException..开关
        
        //Facebook相关假定的变量。是否激活
        public bool isFacebookLogin = false;

        #region 登录相关的代码代码

        public void callShowToast(string msg)
        {
        }

        /// <summary>
        /// Lets the Home-key path be run from the component's context menu in the Editor; an empty
        /// string is passed because DoStopActivity never reads its argument.
        /// </summary>
        [ContextMenu("模拟Android的Home键")]
        //win32-home键
        private void DoStopActivityInEditor()
        {
            // Goes through the same code as the native Home-key call, so Editor testing exercises
            // the real logic.
            this.DoStopActivity(string.Empty);
        }

        //android-home键
        public void DoStopActivity(string jsonRsStr)
        {
            //先判断是不是正在渲染着副本的mainwindow正在显示.是的话执行对应按钮的.
            var pks = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.GetWinOpenTrack();

            // Only the first entry of the open-window track is examined; if no window is tracked
            // or the first is not a fight window, Home does nothing.
            if (pks != null && pks.Length > 0)
            {
                var pk = CaltariaWinManager.GetWindow(pks[0].Value);

                if (pk is BLFightWindow)
                {
                    var fightWindow = pk as BLFightWindow;
                    // The pause click is simulated only while the pause button is active in the
                    // hierarchy, so a fight that is already paused or whose button is hidden is
                    // left alone.
                    if (fightWindow.pkPauseButton != null && fightWindow.pkPauseButton.gameObject.activeInHierarchy)
                    {
                        fightWindow.pkPauseButton.onClick.Invoke();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the Back-key path from the Editor context menu, with an empty argument that
        /// DoExitGame ignores.
        /// </summary>
        [ContextMenu("模拟Android回退键")]
        //win32-回退键
        private void DoExitGameInEditor()
        {
            this.DoExitGame(string.Empty);
        }

        //android-回退键
        public void DoExitGame(string jsonRsStr)
        {
            //判断是否有日常任务弹出.有的话就关闭弹出,返回
            var sysWins = FindObjectsOfType<SystemWindow>();
            // Back resolution order: close the topmost system window, else pause a running fight,
            // else press a full window's back button, else a dialog's close button, else ask to
            // quit; each step returns as soon as a button is clicked.
            if(sysWins.Length > 0)
            {
                SystemWindow lastWindow = null;

                // Keeps the system window with the highest sibling index; for indexes 2, 5 and 3
                // the one at 5 wins, and on a tie the earlier element in the array is kept.
                // Sibling indexes are only compared as numbers, whatever parent each window has.
                for (int i = 0; i < sysWins.Length; i++)
                {
                    if(lastWindow == null)
                    {
                        lastWindow = sysWins[i];
                        continue;
                    }

                    if(sysWins[i].transform.GetSiblingIndex() > lastWindow.transform.GetSiblingIndex())
                    {
                        lastWindow = sysWins[i];
                    }
                }

                if(lastWindow != null)
                {
                    // If the chosen system window yields no button, control falls through to the
                    // window-track checks instead of returning.
                    var closeBtn_sys = this.GetCloseButtonInSystemWindow(lastWindow);
                    if (closeBtn_sys != null)
                    {
                        closeBtn_sys.onClick.Invoke();
                        return;
                    }
                }
            }

            //判断是不是正在渲染着某个dialog.是的话执行对应按钮的.
            var wins = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.GetWinOpenTrack();
            if (wins != null && wins.Length > 0)
            {
                var window = CaltariaWinManager.GetWindow(wins[0].Value);

                // Same pause check as the Home-key path, so Back also pauses a fight before any
                // back or close button is tried.
                if (window is BLFightWindow)
                {
                    var fightWindow = window as BLFightWindow;
                    if (fightWindow.pkPauseButton != null && fightWindow.pkPauseButton.gameObject.activeInHierarchy)
                    {
                        fightWindow.pkPauseButton.onClick.Invoke();
                        return;
                    }
                }

                // The back-button lookup runs before the dialog close lookup; because it has a
                // generic "TopBar/Back" fallback, any window with that child is handled here and
                // never reaches GetCloseButtonInDialog.
                var backBtnInWindow = this.GetBackButtonInWindow(window);
                if (backBtnInWindow != null)
                {
                    backBtnInWindow.onClick.Invoke();
                    return;
                }

                var closeBtnInDialog = this.GetCloseButtonInDialog(window);
                if (closeBtnInDialog != null)
                {
                    closeBtnInDialog.onClick.Invoke();
                    return;
                }
            }

            //--否则就在按退出游戏
            string tip = Localization.GetTextByKey("usdkExitGameconfirmMsg");

            // Only OnYes is set, so choosing No closes the dialog with no further action.
            CaltariaWinManager.Show<PanelDialog>(new PanelDialog.Data()
            {
                Text = tip,
                Mode = PanelDialog.Mode.YesOrNo,
                OnYes = () =>
                {
                    // Application.Quit has no effect in the Unity Editor, so the Editor menu path
                    // ends at the dialog.
                    Application.Quit();
                }
            });
        }

        /// <summary>
        /// LoginNoticeWindow is advanced with its "NextBtn"; every other system window is looked up
        /// at "Header/CloseBtn". The caller treats a null result as no button.
        /// </summary>
        private UnityEngine.UI.Button GetCloseButtonInSystemWindow(SystemWindow win)
        {
            UnityEngine.UI.Button button = null;

            if (win is LoginNoticeWindow)
            {
                button = win.GetChildComponent<UnityEngine.UI.Button>("NextBtn");
                return button;
            }


            //旧的关闭按钮显示.应该已经不用了
            button = win.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn");
            return button;
        }

        //所有非fulllwindow的情况都列举出来即可
        private UnityEngine.UI.Button GetCloseButtonInDialog(UIWindow dialog)
        {
            UnityEngine.UI.Button button = null;

            // These four dialog types keep their header under "Root"; any other dialog falls back
            // to the "Header/CloseBtn" path.
            if (dialog is TeamInvitationListDialog
                || dialog is TeamApplicationListDialog
                || dialog is FriendAddRecordDialog
                || dialog is ChatObjectDialog)
            {
                button = dialog.GetChildComponent<UnityEngine.UI.Button>("Root/Header/CloseBtn");
                return button;
            }

            //旧的关闭按钮显示.应该已经不用了
            button = dialog.GetChildComponent<UnityEngine.UI.Button>("Header/CloseBtn");

            return button;
        }

        //所有fulllwindow的backbutton都列出来.
        private UnityEngine.UI.Button GetBackButtonInWindow(UIWindow win)
        {
            UnityEngine.UI.Button button = null;

            // Each known full-window type has its own child path for the back control; the first
            // matching type check returns, and unknown windows use "TopBar/Back".
            if(win is FirstRechargeWindow)
            {
                button = win.GetChildComponent<UnityEngine.UI.Button>("UIRoot/Close");
                return button;
            }

            if(win is ArenaAgainstWindow)
            {
                button = win.GetChildComponent<UnityEngine.UI.Button>("AgainstPanel/Header/Back");
                return button;
            }

            if(win is ArenaMainWindow)
            {
                button = win.GetChildComponent<UnityEngine.UI.Button>("ArenaPanel/Header/Back");
                return button;
            }

            if(win is BossWindow)
            {
                // The ButtonSimple component is stored in a Button variable, which compiles only
                // because ButtonSimple derives from UnityEngine.UI.Button; its onClick is then
                // invoked like any other button's.
                button = win.GetChildComponent<Telderix.UI.ButtonSimple>("ui_window_BossChallenge/TopBar/Back");
                return button;
            }

            if(win is AchievementsWindow || win is MainTaskWindow)
            {
                button = win.GetChildComponent<UnityEngine.UI.Button>("Root/TopBar/Back");
                return button;
            }

            button = win.GetChildComponent<UnityEngine.UI.Button>("TopBar/Back");
            return button;
        }


        public void callStartLogin()
        {
            // Starts the native login with an empty argument; it is also the retry action passed
            // to the login failure and timeout dialogs.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callStartLogin", string.Empty);
        }

        public void DoSDKLoginResult(string jsonStr)
        {
            try
            {
                // If the string is valid JSON but not an object, the cast yields null and the
                // ContainsKey call throws, which is caught and leads to the failure path below.
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                if (jsonObj.ContainsKey("success"))
                {
                    // The value is turned into a string and parsed, so true or "True" succeeds,
                    // while a value like 1 makes bool.Parse throw and ends on the failure path.
                    bool success = bool.Parse(jsonObj["success"].ToString());

                    if (success)
                    {
                        callShowToast("登录成功！！！！");
                        // The whole unmodified SDK JSON string is forwarded; the server request
                        // carries it as sdkJson.
                        DoSDKOnLoginSuccess(jsonStr);
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKLoginResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
            

            // Reached when the key is missing, the value is false, or parsing threw; only a true
            // success returns above.
            callShowToast("登录失败！！！！");
            DoSDKOnLoginFail(jsonStr);
            return;
        }

        //登录成功,向服务器请求服务器的登录信息.
        public void DoSDKOnLoginSuccess(string jsonStr)
        {
            // One request carries the SDK JSON together with build date, platform, bundle id and
            // version, device ids, model and the app signature; the reply goes to
            // HandleCallBack4LoginbyQuaveLor, and if 20000 ms pass first, HandlLoginTimeout runs.
            try
            {

                //这个应该是登录成功的回调
                net.telderix.common.util.ProtoBufRPCUtil.addReqTask(
                    new LoginbyQuaveLorProtoBufRequest()
                    {
                        sdkJson = jsonStr,
                        app_build_date = net.telderix.common.UnityClientBuildInfo.buildDate,
                        app_build_platform = string.Empty + Application.platform,
                        app_bundle_id = Application.bundleIdentifier,
                        app_bundle_version = net.telderix.common.UnityNativeProxy.GetAppVersionName(),
                        app_u3d_duid = SystemInfo.deviceUniqueIdentifier,
                        app_local_uuid = net.telderix.common.UnityNativeProxy.GetDeviceLocalUUID(),
                        app_device_model = SystemInfo.deviceModel
                       ,
                        app_sign_info = UnityNativeProxy.GetAppSginStr()
                    },
                    HandleCallBack4LoginbyQuaveLor,
                    isNeedAssembleReqData: true,
                    isRetry: false,
                    requestTimeoutMillSecond: 20000,
                    eTimeoutHandler: HandlLoginTimeout,
                    isUseSimpleMode:false

                    );
            }
            catch (Exception ex)
            {
                // An exception while building or queuing the request is logged only when BLDebug
                // exception logging is on; no dialog is shown in that case.
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
            }
        }

        private void HandleCallBack4LoginbyQuaveLor(ProtoBuf.IExtensible obj)
        {
            // Any reply of another type is only logged as an error; no retry dialog is shown from
            // this handler.
            if (obj is LoginbyQuaveLorProtoBufResponse)
            {
                LoginbyQuaveLorProtoBufResponse rs = (LoginbyQuaveLorProtoBufResponse)obj;

                //客户端本地强制更新Android
                if (LoginUtil.CheckForceUpdateAppVersion(rs.loginedResult.clientVersionUpdateConfig))
                {
                    // When the forced-update check returns true, the method stops before the
                    // announcement and login data reach LoginManager.
                    return;
                }

                // The announcement data is stored before the login result is handled, so it is
                // already set when HandleResponseLogin runs.
                LoginManager.Instance.SetLoginedAnnouncementData(rs.loginedResult.worldNotify);

                LoginManager.Instance.HandleResponseLogin(rs.loginedResult);

                // The full reply is dumped as XML at error level, gated by the error-log flag.
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("HandleCallBack4LoginbyQuaveLor|收到的应答|" + StringUtil.toXML(obj));
                }
            }
            else
            {
                Debug.LogError("HandleCallBack4LoginbyQuaveLor|Fail|for|" + StringUtil.toXML(obj));
            }
        }

        private void HandlLoginTimeout(ProtoBufRPCUtil.ProtoBufTask task)
        {
            // A timeout offers a retry dialog whose action restarts the native login from the
            // start, not just the server request.
            ElnolinUsdkUtil.ShowLoignFailRetryConnectionDialog(Localization.GetTextByKey("login_timeout_message"), callStartLogin);
        }

        public void DoSDKOnLoginFail(string jsonStr)
        {
            // Uses the same retry dialog as the timeout, with the login failure text instead.
            ElnolinUsdkUtil.ShowLoignFailRetryConnectionDialog(Localization.GetTextByKey("login_fail_message"), callStartLogin);
        }
        #endregion
        #region 支付相关的

        public void callStartPay(int itemId)
        {
            // The table lookup runs outside the try, so an exception it throws reaches the caller;
            // a null result makes the property reads inside the try throw, and that exception is
            // only logged.
            TpayIosiapitem4Proto tpayIosiapitem4Proto = TpayIosiapitem4ProtoArrayCsvHelper.GetById(itemId);
            try
            {
                // Android sends platform 0 and iOS sends platform 1; the two requests differ only
                // in that value and in the response handler. The server reply supplies the product
                // and payload that are passed to native code.
                if(Application.platform == RuntimePlatform.Android)
                {
                    ProtoBufRPCUtil.addReqTask(
                    new IAPQuaveLorPreOrderProtoBufRequest()
                    {
                        productId = tpayIosiapitem4Proto.elnolinUsdkProductId.ToString(),
                        platform = 0,
                        app_build_date = net.telderix.common.UnityClientBuildInfo.buildDate,
                        app_build_platform = string.Empty + Application.platform,
                        app_bundle_id = Application.bundleIdentifier,
                        app_bundle_version = net.telderix.common.UnityNativeProxy.GetAppVersionName(),
                        app_u3d_duid = SystemInfo.deviceUniqueIdentifier,
                        app_local_uuid = net.telderix.common.UnityNativeProxy.GetDeviceLocalUUID(),
                        app_device_model = SystemInfo.deviceModel
                    },
                    HandleCallBack4IAPQuaveLorPreOrderAndroid,
                    true,
                    false,
                    8000,
                    null,
                    false
                    );
                }
                else if(Application.platform == RuntimePlatform.IPhonePlayer)
                {
                    ProtoBufRPCUtil.addReqTask(
                    new IAPQuaveLorPreOrderProtoBufRequest()
                    {
                        productId = tpayIosiapitem4Proto.elnolinUsdkProductId.ToString(),
                        platform = 1,
                        app_build_date = net.telderix.common.UnityClientBuildInfo.buildDate,
                        app_build_platform = string.Empty + Application.platform,
                        app_bundle_id = Application.bundleIdentifier,
                        app_bundle_version = net.telderix.common.UnityNativeProxy.GetAppVersionName(),
                        app_u3d_duid = SystemInfo.deviceUniqueIdentifier,
                        app_local_uuid = net.telderix.common.UnityNativeProxy.GetDeviceLocalUUID(),
                        app_device_model = SystemInfo.deviceModel
                    },
                    HandleCallBack4IAPQuaveLorPreOderIOS,
                    true,
                    false,
                    8000,
                    null,
                    false
                    );
                }
                else
                {
                    // On any other platform, such as the Editor, no request is made and only a tip
                    // with the product name is shown.
                    Toast.ShowTip("只有真机能测试支付 " + tpayIosiapitem4Proto.productName);
                }
            }
            catch (Exception ex)
            {
                if (BLDebug.isLogExceptionEnabled)
                {
                    BLDebug.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Accepts a plain object, so a reply of any other type goes to the else branch and is
        /// logged only if error logging is on.
        /// </summary>
        public void HandleCallBack4IAPQuaveLorPreOrderAndroid(object obj)
        {
            if (obj is IAPQuaveLorPreOrderProtoBufResponse)
            {
                IAPQuaveLorPreOrderProtoBufResponse rs = (IAPQuaveLorPreOrderProtoBufResponse)obj;
                // Unlike the iOS handler, this logs every successful pre-order reply at error
                // level with no flag check.
                Debug.LogError("HandleCallBack4IAPQuaveLorPreOrderAndroid|for|" + StringUtil.toXML(rs));

                callStartPay(rs.product, rs.payLoad);
                // Set after the native pay call; a later pre-order overwrites it, so a pay result
                // that arrives after a second pre-order is reported with the second product.
                lastBuyProductId = rs.product;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("HandleCallBack4IAPQuaveLorPreOrderAndroid|Fail|for|" + StringUtil.toXML(obj));
                }
            }
        }

        public void HandleCallBack4IAPQuaveLorPreOderIOS(object obj)
        {
            if (obj is IAPQuaveLorPreOrderProtoBufResponse)
            {
                IAPQuaveLorPreOrderProtoBufResponse rs = (IAPQuaveLorPreOrderProtoBufResponse)obj;
                // The successful reply is logged only when exception and error logging are both
                // enabled.
                if (BLDebug.isLogExceptionEnabled && BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("HandleCallBack4IAPQuaveLorPreOderIOS|for|" + StringUtil.toXML(rs));
                }

                callStartPay(rs.product, rs.payLoad);
                lastBuyProductId = rs.product;
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("HandleCallBack4IAPQuaveLorPreOderIOS|Fail|for|" + StringUtil.toXML(obj));
                }
            }
        }

        /// <summary>
        /// The string overload is the second step of a purchase: it sends {"product":...,
        /// "payLoad":...} to native code using the values the server returned.
        /// </summary>
        public void callStartPay(string product,string payLoad)
        {
            SimpleJson.JsonObject json = new JsonObject();
            json.Add("product", product);
            json.Add("payLoad", payLoad);
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callStartPay", json.ToString());
        }

        public void DoSDKPayResult(string jsonStr)
        {
            // The raw result string is logged at error level on every call, before any parsing.
            Debug.LogError("DoSDKPayResult|" + "jsonStr=" + jsonStr);
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;
                
                // A missing "success" key counts as false, so such a result goes to DoSDKPayFail
                // rather than DoSDKPayError.
                bool success = jsonObj.ContainsKey("success")?bool.Parse(jsonObj["success"].ToString()):false;

                if (success)
                {
                    // For example {"success":true} shows the success dialog and reports status 1,
                    // while {"success":false} reports status 2.
                    DoSDKPaySucceess(jsonObj);
                }
                else
                {
                    DoSDKPayFail(jsonObj);
                }

                // The return inside the try means DoSDKPayError runs only when parsing or the
                // handlers threw, e.g. for a non-object string, where the null cast makes
                // ContainsKey throw.
                return;
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKPayResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }

            DoSDKPayError(jsonStr);
        }

        /// <summary>
        /// Shows the success dialog, then reports status 1 for lastBuyProductId; Android passes the
        /// result JSON as well, and every other platform uses the iOS report without it.
        /// </summary>
        private void DoSDKPaySucceess(JsonObject jsonObject)
        {
            CaltariaWinManager.Show<PanelDialog>
            (new PanelDialog.Data()
            {
                Text = Localization.GetTextByKey("zhi_fu_cheng_gong"),
                Mode = PanelDialog.Mode.Ok
            }
                );
            if (Application.platform == RuntimePlatform.Android)
            {
                IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid(lastBuyProductId, 1, jsonObject.ToString());
            }
            else
            {
                IAPManager.Instance.IAPQuaveLorSdkReportOrderIOS(lastBuyProductId, 1);
            }
           
        }

        /// <summary>
        /// Same as the success path but with the failure text and status 2.
        /// </summary>
        private void DoSDKPayFail(JsonObject jsonObject)
        {
            CaltariaWinManager.Show<PanelDialog>
                (new PanelDialog.Data()
                {
                    Text = Localization.GetTextByKey("zhi_fu_shi_bai"),
                    Mode = PanelDialog.Mode.Ok
                }
                    );
            if (Application.platform == RuntimePlatform.Android)
            {
                IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid(lastBuyProductId, 2, jsonObject.ToString());
            }
            else
            {
                IAPManager.Instance.IAPQuaveLorSdkReportOrderIOS(lastBuyProductId, 2);
            }
        }

        /// <summary>
        /// Shows the failure text and reports status 2 through the Android report method on every
        /// platform, passing the unparsed string since no JsonObject exists on this path.
        /// </summary>
        private void DoSDKPayError(string jsonStr)
        {
            CaltariaWinManager.Show<PanelDialog>
                (new PanelDialog.Data()
                {
                    Text = Localization.GetTextByKey("zhi_fu_shi_bai"),
                    Mode = PanelDialog.Mode.Ok
                }
                    );
            IAPManager.Instance.IAPElnolinUsdkReportOrderAndroid(lastBuyProductId, 2, jsonStr);
        }
        #endregion

        #region Banner相关
        /// <summary>
        /// Starts empty, so a pay result that arrives before any pre-order reply is reported with
        /// an empty product id.
        /// </summary>
        private string lastBuyProductId = string.Empty;

        public void callScreenADS()
        {
        }

        public void callSystemUIShare()
        {
        }
        #endregion

        #region FB相关
        /// <summary>
        /// Only one callback of each kind is held; each new request replaces the previous one, and
        /// a null callback is allowed because every use is null-checked.
        /// </summary>
        private FacebookSDKManager.OnFBInvitedSucceed onFBInvitedSucceed;
        private FacebookSDKManager.OnFBLoginSucced onFBLoginSucced;
        private FacebookSDKManager.OnFBLoginFaild onFBLoginFaild;

        /// <summary>
        /// Both callbacks default to null and always overwrite the stored ones, so calling without
        /// arguments clears earlier callbacks; the native side receives an empty JSON object.
        /// </summary>
        public void callConnectSocialFacebook(FacebookSDKManager.OnFBLoginSucced newOnFBLoginSucced = null, FacebookSDKManager.OnFBLoginFaild newOnFBLoginFaild = null)
        {
            this.onFBLoginSucced = newOnFBLoginSucced;
            this.onFBLoginFaild = newOnFBLoginFaild;
            JsonObject jsonObj = new JsonObject();
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callConnectSocialFacebook", jsonObj.ToString());
        }


        //连接FB登录状态成功或失败之后的回调

        public void DoSDKConnectSocialFacebookResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                if (jsonObj.ContainsKey("success"))
                {
                    bool success = bool.Parse(jsonObj["success"].ToString());

                    if (success)
                    {
                        // On success the flag is set before the callback, which receives null as
                        // its argument.
                        isFacebookLogin = true;
                        callShowToast("FB登录成功！！！！");
                        if (onFBLoginSucced != null)
                        {
                            onFBLoginSucced(null);
                        }
                        return;
                    }

                }
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKConnectSocialFacebookResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }

            // Reached when "success" is missing, false or unparsable; the fail callback receives
            // false and the raw string.
            isFacebookLogin = false;
            if (onFBLoginFaild != null)
            {
                onFBLoginFaild(false, jsonStr);
            }
        }

        public void callLoadConnectSocialFacebookName()
        {
            JsonObject jsonObj = new JsonObject();
            // Sends an empty JSON object; the name comes back through
            // DoSDKLoadConnectSocialFacebookNameFacebookResult.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callLoadConnectSocialFacebookName", jsonObj.ToString());
        }


        //连接FB成功之后，得到用户的FB名称的回调

        public void DoSDKLoadConnectSocialFacebookNameFacebookResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;
                // The name is only passed to callShowToast; it is not kept in any field.
                if (jsonObj.ContainsKey("facebookName"))
                {
                    string facebookName = jsonObj["facebookName"].ToString();
                    callShowToast("FBName:" + facebookName);
                }

            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKLoadConnectSocialFacebookNameFacebookResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }

        public void callDisconnectSocialFacebook()
        {
            JsonObject jsonObj = new JsonObject();
            // Sends an empty JSON object; the outcome comes back through
            // DoSDKDisconnectSocialFacebookResult.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callDisconnectSocialFacebook", jsonObj.ToString());
        }

        //取消连接FB之后的回调

        public void DoSDKDisconnectSocialFacebookResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                if (jsonObj.ContainsKey("success"))
                {
                    bool success = bool.Parse(jsonObj["success"].ToString());

                    if (success)
                    {
                        callShowToast("FB登出成功！！！！");
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKDisconnectSocialFacebookResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }

            // Reached when success is absent, false or unparsable; a true success returns above
            // without touching isFacebookLogin.
            isFacebookLogin = false;
        }

        ///**
        //     * FB分享
        //     * title 标题
        //     * description 描述
        //     * uri 图片路径
        //     */
        public void callFBDoShare(string title, string description, string uri)
        {
            // The three arguments go to native code unchanged under the keys "title",
            // "description" and "uri".
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("title", title);
            jsonObj.Add("description", description);
            jsonObj.Add("uri", uri);
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callFBDoShare", jsonObj.ToString());
        }
        //FB分享成功之后的回调

        public void DoSDKFBDoShareResult(string jsonStr)
        {
        }

        ///**
        //     * FB邀请
        //     */
        public void callFBDoAppInvites(string appLinkUrl, string previewImageUrl, FacebookSDKManager.OnFBInvitedSucceed newOnFBInvitedSucceed = null)
        {
            // Replaces any earlier invite callback; null is allowed and is checked before use.
            this.onFBInvitedSucceed = newOnFBInvitedSucceed;
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("appLinkUrl", appLinkUrl);
            jsonObj.Add("previewImageUrl", previewImageUrl);
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callFBDoAppInvites", jsonObj.ToString());
        }
        //FB邀请成功之后的回调

        public void DoSDKFBDoAppInvitesResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                if (jsonObj.ContainsKey("success"))
                {
                    bool success = bool.Parse(jsonObj["success"].ToString());

                    if (success)
                    {
                        // The callback receives the whole raw result string rather than parsed
                        // fields; a failed invite calls nothing and only an exception is logged.
                        if (onFBInvitedSucceed != null)
                        {
                            onFBInvitedSucceed(jsonStr);
                        }
                        callShowToast("FB邀请成功！！！！");

                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKDisconnectSocialFacebookResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }

        //给使用的游戏提供调用接口，进行FB点赞
        public void callFBDoLikePage(string url)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("url", url);
            // The page url is sent under the key "url"; the outcome arrives in
            // DoSDKFBDoLikePageResult.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callFBDoLikePage", jsonObj.ToString());
        }


        //给使用的游戏提供调用接口，进行FB点赞
        public void DoSDKFBDoLikePageResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                if (jsonObj.ContainsKey("success"))
                {
                    bool success = bool.Parse(jsonObj["success"].ToString());

                    if (success)
                    {
                        // Only a true success value leads to the toast; any other outcome returns
                        // quietly or logs an exception.
                        callShowToast("FB点赞成功！！！！");
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKFBDoLikePageResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }

        //查询FB点赞状态
        public void callQueryLikeStatus(string url)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("url", url);
            // Uses the same "url" key as the like request; the answer arrives in
            // DoSDKQueryLikeStatusResult.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callQueryLikeStatus", jsonObj.ToString());
        }

        //更新给使用游戏状体，进行FB的更新点赞状态
        public void DoSDKQueryLikeStatusResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                callShowToast("收到点赞状态回调！！！！");
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKQueryLikeStatusResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }

        #endregion



        #region MyMoreApp
        //mymoreapp。给目前支持这个平台的游戏提供交叉推广
        public void callStartMyMoreApp()
        {
            JsonObject jsonObj = new JsonObject();
            // Sends an empty JSON object; no result method for this call appears in this class.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callStartMyMoreApp", jsonObj.ToString());
        }
        #endregion


        #region 免费奖励

        //android 设置是否可以展示对应的免费奖励
        public void callCanShowFreeReward(Action<bool> newOnGetCanShowFreeResult)
        {
            // The stored callback is invoked by DoSDKCanShowFreeRewardResult only when that result
            // contains a "result" key.
            this.onGetCanShowFreeResult = newOnGetCanShowFreeResult;
            JsonObject jsonObj = new JsonObject();
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callCanShowFreeReward", jsonObj.ToString());
        }



        private Action<bool> onGetCanShowFreeResult;

        //android 查询所有的奖励信息
        public void callQueryFreeRewardObjs(Action newOnDoneQueryFreeRewardObjs = null)
        {
            // Defaults to null and replaces any earlier callback, which is invoked only after a
            // full list rebuild.
            this.onDoneQueryFreeRewardObjs = newOnDoneQueryFreeRewardObjs;
            JsonObject jsonObj = new JsonObject();
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callQueryFreeRewardObjs", jsonObj.ToString());
        }


        //android 设置是否可以展示对应的免费奖励
        public void DoSDKCanShowFreeRewardResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;
                bool rs = false;
                // If "result" is missing, rs stays false and the callback is not called, but the
                // toast still runs with false.
                if (jsonObj.ContainsKey("result"))
                {
                    rs = bool.Parse(jsonObj["result"].ToString());
                    if (this.onGetCanShowFreeResult != null)
                    {
                        this.onGetCanShowFreeResult(rs);
                    }
                }

                callShowToast("DoSDKCanShowFreeRewardResult: " + rs);
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKCanShowFreeRewardResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }


        //android 查询所有的奖励信息
        private Action onDoneQueryFreeRewardObjs;
        /// <summary>
        /// GetFreeRewardEntities returns this same List instance, so callers holding it see the
        /// Clear and refill done by each later query result.
        /// </summary>
        List<FreeRewardEntity> freeRewardEntities = new List<FreeRewardEntity>();

        public List<FreeRewardEntity> GetFreeRewardEntities()
        {
            return this.freeRewardEntities;
        }

        public void DoSDKQueryFreeRewardObjsResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                // The list is cleared before the "data" check, so a reply without "data" leaves it
                // empty and skips the callback.
                this.freeRewardEntities.Clear();
                if (jsonObj != null && jsonObj.ContainsKey("data"))
                {
                    // The "data" value is turned back into a string and parsed again as an array;
                    // if it is not an array, reading Count throws, the error is logged and the
                    // list stays empty.
                    var array = SimpleJson.SimpleJson.DeserializeObject(jsonObj["data"].ToString()) as JsonArray;

                    for (int i = 0; i < array.Count; i++)
                    {
                        // Each element is reparsed the same way; elements that are not JSON
                        // objects are logged with their index and skipped, and the rest are still
                        // added.
                        var aFree = SimpleJson.SimpleJson.DeserializeObject(array[i].ToString()) as JsonObject;

                        if (aFree != null)
                        {
                            FreeRewardEntity entity = new FreeRewardEntity();

                            // Keys absent from an element leave the entity's field as
                            // FreeRewardEntity initializes it.
                            if (aFree.ContainsKey("reward_app_id"))
                            {
                                entity.reward_app_id = aFree["reward_app_id"].ToString();
                            }

                            if (aFree.ContainsKey("icon"))
                            {
                                entity.icon = aFree["icon"].ToString();
                            }


                            if (aFree.ContainsKey("banner"))
                            {
                                entity.banner = aFree["banner"].ToString();
                            }

                            if (aFree.ContainsKey("reward_data"))
                            {
                                entity.reward_data = aFree["reward_data"].ToString();
                            }

                            if (aFree.ContainsKey("done_ack"))
                            {
                                // A done_ack value that is not a boolean text makes bool.Parse
                                // throw, ending the whole rebuild with only the earlier entries
                                // added and the callback skipped.
                                entity.done_ack = bool.Parse(aFree["done_ack"].ToString());
                            }

                            this.freeRewardEntities.Add(entity);
                        }
                        else
                        {
                            Debug.LogError("DoSDKQueryFreeRewardObjsResult|对象转换为空|" + "jsonStr=" + jsonStr+"|i="+i);
                        }

                    }

                    // Runs only after the loop finishes, including for an empty array, where it
                    // reports an empty list.
                    if (this.onDoneQueryFreeRewardObjs != null)
                    {
                        this.onDoneQueryFreeRewardObjs();
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKQueryFreeRewardObjsResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }

        }

        public void callDoFreeRewardClick(string reward_app_id)
        {
            JsonObject jsonObj = new JsonObject();
            // Identifies the reward by reward_app_id, the same id stored on each entity from the
            // query result.
            jsonObj.Add("reward_app_id", reward_app_id);

            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callDoFreeRewardClick", jsonObj.ToString());
        }

        public void DoSDKDoFreeRewardClickResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKQueryFreeRewardObjsResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }

        public void callDoFreeRewardGet(string reward_app_id)
        {
            JsonObject jsonObj = new JsonObject();
            jsonObj.Add("reward_app_id", reward_app_id);
            // Uses the same reward_app_id key as the click request; the result is handled by
            // DoSDKDoFreeRewardGetResult.
            UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaQuaveLorUtil", "callDoFreeRewardGet", jsonObj.ToString());
        }

        public void DoSDKDoFreeRewardGetResult(string jsonStr)
        {
            try
            {
                var jsonObj = SimpleJson.SimpleJson.DeserializeObject(jsonStr) as JsonObject;

                // The result's content is not checked; unless parsing throws, the reward window is
                // refreshed.
                this.UpdateQuaveLorFreeRewardWindow();
            }
            catch (Exception e)
            {
                Debug.LogError("DoSDKDoFreeRewardGetResult|" + "jsonStr=" + jsonStr + "|" + "ex=" + e);
            }
        }

        private void UpdateQuaveLorFreeRewardWindow()
        {
            // The open check uses the window type's name, so nothing is refreshed when the window
            // is closed.
            if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.IsWindowOpend(typeof(QuaveLorFreeRewardWindow).Name))
            {
                var win = CaltariaWinManager.GetWindow<QuaveLorFreeRewardWindow>();
                // Refreshing is left to the window's own UpdateUIFromAndroid.
                win.UpdateUIFromAndroid();
            }
        }

        #endregion
    }
}
