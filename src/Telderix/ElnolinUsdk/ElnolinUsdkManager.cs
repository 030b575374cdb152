/*
 * Connects the game to the native USDK wrapper reached through TSingleton<ElnolinChannelData>. The
 * callUsdk methods send init, login, logout, registration, Google Play payment, product queries,
 * exit and analytics data outward as JSON text, and the DoUsdk methods each take a JSON string and
 * act on it. Login runs as a chain: a successful init calls callUsdkLogin, and a successful SDK
 * login sends LoginbyElnolinUsdkProtoBufRequest to the game server, whose reply goes to
 * LoginbyElnolinUsdkManager. An init or login failure clears the loading state and the pending
 * task, then offers a retry dialog. Payment needs the product list first: callUsdkGetGooglePrice
 * asks for prices, DoUsdGetGooglePrice stores them, and callUsdkPay keeps the chosen product in a
 * field that the server's pre-order reply reads. Many methods wrap their work in try/catch, some
 * logging the error and some discarding it.
 */
using UnityEngine;
using System.Collections;
using net.telderix.common;
using System;
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.login;
using Telderix.Common;
using net.telderix.common.gui;
using net.telderix.common.util.protobuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.metadata;
using Telderix.DataCenter;
using net.telderix.gecaoshoulie.mgameproto.iap;
using ProtoBuf;
using net.telderix.common.tryto;
using net.telderix.common.util;

namespace Telderix.ElnolinUsdk
{
    public class ElnolinUsdkManager:GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>
    {
        private SimpleJson.JsonObject lastIapJsonObject;
        /// <summary>
        /// Set by callUsdkPay and read by HandleCallBack4IAPElnolinUsdkPreOrderAndroid, so it
        /// describes the most recent purchase started. A second callUsdkPay before the first reply
        /// arrives replaces it.
        /// </summary>
        private ElnolinGoogleProductEntity lastGoogleProductEntity;
        /// <summary>
        /// Exposed through GetLastBuyAppleIAPItemId; callUsdkIOSPay does not update it.
        /// </summary>
        private int lastBuyAppleIAPItemId;

        public int GetLastBuyAppleIAPItemId()
        {
            return lastBuyAppleIAPItemId;
        }

        /// <summary>
        /// True only on an Android device running the Taiwan/Hong Kong/Macao release; iPhone and
        /// the editor return false whatever the region.
        /// </summary>
        public bool IsAndroidForOversea()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                bool isOversea = WorldConfigUtil.IsReleaseForElnolin_Taiwan_Hongkong_Macao();
                return isOversea;
            }
            return false;
        }

        //打印log
        public void DoUsdkDebugLog(string logStr)
        {
        }

        //打印log
        public void DoUsdkCommonLog(string logStr)
        {
            // The same text goes both to the game's own log and to the Unity console as an error
            // entry.
            Debuger.MahjongLog("DoUsdkCommonLog logStr=" + logStr);
            Debug.LogError("DoUsdkCommonLog logStr=" + logStr);
        }

        //显示退出确认对话框
        public void DoUsdkShowQuitConfirm(string jsonStr)
        {
            // Only the JSON text is logged; nothing in this method opens a dialog.
            Debuger.MahjongLog("Telderix.ElnolinUsdk.ElnolinUsdkManager.DoUsdkShowQuitConfirm|jsonStr=" + jsonStr, (int)Log.LogLvl.INFO, Log.Channel.DEFAULT);
        }

        //支付取消
        public void DoUsdkOnPayCancel(string jsonStr)
        {
            Debuger.MahjongLog("NONE|DoUsdkOnPayCancel.Application.platform=" + Application.platform, (int)Log.LogLvl.INFO, Log.Channel.USDK);
            try
            {
                // A payload that is not a JSON object fails the cast, and one without orderNo also
                // throws. Either way the catch logs the error and no message box appears.
                SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
                string msg = "支付取消！" + ",orderNo=" + jsonObject["orderNo"].ToString();
                ConstantsDataCenter.UiTipMessageBox4GamePreparation(msg);

            }
            catch (Exception e)
            {

                Debuger.MahjongLog("DoUsdkOnPayCancel错误 "
                    + "jsonStr=" + jsonStr
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        //支付成功
        public void DoUsdkOnPaySuccess(string jsonStr)
        {
            // The whole payload is logged twice, to the Unity console and to the USDK log channel,
            // before it is parsed.
            Debuger.LogError("DoUsdkOnPaySuccess.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            Debuger.MahjongLog("DoUsdkOnPaySuccess.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr, (int)Log.LogLvl.INFO, Log.Channel.USDK);
            try
            {
                SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
                // Both orderNo and content must be present, or the catch runs and neither the
                // success message nor the refresh request happens.
                string txnId = jsonObject["orderNo"].ToString();
                string receiptsJsonData = jsonObject["content"].ToString();
                {

                    string msg = "支付成功,orderNo=" + txnId;
                    Debuger.LogError(msg);
                    Debuger.MahjongLog("支付成功 "
                        + "jsonStr=" + jsonStr
                                        + ",orderNo=" + txnId, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
                    ConstantsDataCenter.UiTipMessageBox4GamePreparation(msg);

                    // After a successful payment the server is asked for the player's VIP shop
                    // data of the IAP type. No callback is passed, so this method does not read
                    // the reply.
                    GetVipShopInfoProtoBufRequest request = new GetVipShopInfoProtoBufRequest();
                    request.playerId = GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId();
                    request.type = (int)TpayIositemtype4Proto.IAP;
                    RPCSender.SendRequest(request, null);
                }
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("DoUsdkOnPaySuccess错误 "
                    + "jsonStr=" + jsonStr
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }

            // Logged whether or not the try block succeeded.
            Debuger.LogError("XXXXXXXXXXXXXXXXXXXXDoUsdkOnPaySuccess退出");
        }

        //支付失败
        public void DoUsdkOnPayFailed(string jsonStr)
        {
            Debuger.MahjongLog("NONE|DoUsdkOnPayFailed.Application.platform=" + Application.platform, (int)Log.LogLvl.INFO, Log.Channel.USDK);
            try
            {
                SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
                // Same rule as the cancel handler: the orderNo key is required for the message to
                // show.
                string msg = "支付失败！" + ",orderNo=" + jsonObject["orderNo"].ToString();
                ConstantsDataCenter.UiTipMessageBox4GamePreparation(msg);

            }
            catch (Exception e)
            {

                Debuger.MahjongLog("DoUsdkOnPayFailed错误 "
                    + "jsonStr=" + jsonStr
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        public void DoUsdkSumitChannelData(string jsonStr)
        {
        }

        //登出消息
        public void DoUsdkLogoutRet(string jsonStr)
        {
            Debuger.MahjongLog("NONE|DoUsdkLogoutRet.jsonStr=" + jsonStr, (int)Log.LogLvl.INFO, Log.Channel.USDK);
            // Only this flag is cleared; nothing else is reset here.
            GlobalConstants.NativeOnLogined = false;
        }

        //初始化渠道信息
        public void DoUsdkOnInitChannelInfo(string jsonStr)
        {
            Debug.LogError("DoUsdkOnInitChannelInfo");
            Debuger.MahjongLog("NONE|DoUsdkOnInitChannelInfo", (int)Log.LogLvl.INFO, Log.Channel.USDK);
            try
            {
                SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
                // The four keys are read only for logging. If any is missing, the catch logs the
                // error without the payload.
                Debuger.MahjongLog("NONE|DoUsdkOnInitChannelInfo|cpid=" + jsonObject["cpid"].ToString()
                                                                + "|appId=" + jsonObject["appId"].ToString()
                                                                + "|appPkgName=" + jsonObject["appPkgName"].ToString()
                                                                + "|appPublicKey=" + jsonObject["appPublicKey"].ToString(), (int)Log.LogLvl.INFO, Log.Channel.USDK);
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("DoUsdkOnInitChannelInfo错误 "
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        //登陆成功
        public void DoUsdkOnLoginSuccess(string jsonStr)
        {
            Debuger.MahjongLog("Application.platform=" + Application.platform, (int)Log.LogLvl.INFO, Log.Channel.USDK);
            try
            {
                SimpleJson.JsonObject jsonObject = (SimpleJson.JsonObject)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
                // This flag is stored before token and extra are read, so it stays set even when a
                // missing key stops the request from being sent.
                UserInfoManager.StaticShareLocalString(UserInfoManager.PASS_PORT_KEY, "true");
                LoginbyElnolinUsdkProtoBufRequest request = new LoginbyElnolinUsdkProtoBufRequest();
                // Concatenating with string.Empty turns a numeric userId into text (e.g. 12345
                // gives "12345") and a null value into an empty string. Token and extra, by
                // contrast, use ToString and throw when absent.
                string uid = string.Empty + jsonObject["userId"];
                request.uid = uid;
                request.token = jsonObject["token"].ToString();
                request.extra = jsonObject["extra"].ToString();
                request.cpId = WorldConfigUtil.GetAppCpId();
                // The pending task is kept in LoginbyElnolinUsdkManager.lastElnolinTask so the
                // failure handlers can remove it from LoginManager.
                LoginbyElnolinUsdkManager.lastElnolinTask = RPCSender.SendRequest(request, HandleCallBack4LoginbyElnolinUsdk);
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("DoUsdkOnLoginSuccess错误 "
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        private void HandlLoginTimeoute(ProtoBufRPCUtil.ProtoBufTask task)
        {
            Debug.LogError("HandlLoginTimeoute.task=" + task.GetRequest());
        }

        public void HandleCallBack4LoginbyElnolinUsdk(object obj)
        {
            Debug.LogError("LoginbyElnolinSDKOut.HandleCallBack4LoginbyElnolinUsdk");
            // The login reply is handed to LoginbyElnolinUsdkManager.LoginbyElnolinSDKIn. A reply
            // of any other type throws InvalidCastException here, outside any try.
            LoginbyElnolinUsdkProtoBufResponse response = (LoginbyElnolinUsdkProtoBufResponse)obj;
            LoginbyElnolinUsdkManager.LoginbyElnolinSDKIn(response);
        }

        //登陆失败
        public void DoUsdkOnLoginFail(string jsonStr)
        {
            Debug.LogError("DoUsdkOnLoginFail.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            Debuger.MahjongLog("DoUsdkOnLoginFail.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            try
            {
                // Clears the loading indicator and drops the pending server login task before
                // offering the retry dialog. Yes restarts the SDK login, and No quits through
                // ElnolinUsdkUtil.
                GecaoMonoBehaviourSingleton4UnityGolbal<DismissLoadingManager>.Instance.Stop();
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RemoveProtoBufTask(LoginbyElnolinUsdkManager.lastElnolinTask);
                ElnolinUsdkUtil.ShowLoignFailRetryConnectionDialog(GecaoMonoBehaviourSingleton4UnityGolbal<StringTable>.Instance.GetString("tip39"), delegate
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkLogin();
                });
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("DoUsdkOnLoginFail错误 "
                    + "jsonStr=" + jsonStr
                                + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        public void DoUsdkOnInitFailed(string jsonStr)
        {
            Debug.LogError("DoUsdkOnInitFailed.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
                
                // Same recovery as DoUsdkOnLoginFail, but errors are discarded without a log.
                GecaoMonoBehaviourSingleton4UnityGolbal<DismissLoadingManager>.Instance.Stop();
                GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.RemoveProtoBufTask(LoginbyElnolinUsdkManager.lastElnolinTask);
                ElnolinUsdkUtil.ShowLoignFailRetryConnectionDialog(GecaoMonoBehaviourSingleton4UnityGolbal<StringTable>.Instance.GetString("tip39"), delegate
                {
                    GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkLogin();
                });
            }
            catch (Exception e)
            {
                
            }
        }

        public void DoUsdkOnInitSuccess(string jsonStr)
        {
            Debug.LogError("DoUsdkOnInitSuccess.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
                // A successful init moves straight to the SDK login, which starts the login chain.
                callUsdkLogin();
            }
            catch (Exception e)
            {

            }
        }

        public void DoUsdkOnSetLogin(string jsonStr)
        {
            Debug.LogError("DoUsdkOnSetLogin.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
                
            }
            catch (Exception e)
            {

            }
        }

        public void DoUsdkOnSetExit(string jsonStr)
        {
            Debug.LogError("DoUsdkOnSetExit.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
                // testCallUsdkDoExitGame only writes a log line, so this handler does not exit the
                // game.
                testCallUsdkDoExitGame();
            }
            catch (Exception e)
            {

            }
        }

        public void DoUsdkOnSetSwitch(string jsonStr)
        {
            Debug.LogError("DoUsdkOnSetSwitch.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
               
            }
            catch (Exception e)
            {

            }
        }

        public void DoUsdkOnSetExtend(string jsonStr)
        {
            Debug.LogError("DoUsdkOnSetExtend.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {

                // Logs the user out of the SDK; the jsonStr argument is only logged.
                callUsdkLogout();
            }
            catch (Exception e)
            {

            }
        }

        public void DoUsdkOnSetLogout(string jsonStr)
        {
            Debug.LogError("DoUsdkOnSetLogout.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
                

                // Returns the game to the login scene without calling the SDK again.
                GecaoshoulieGameManager.Instance.showLoginLogicScene();
            }
            catch (Exception e)
            {

            }  
        }

        public void DoUsdkOnExitGame(string jsonStr)
        {
            Debug.LogError("DoUsdkOnExitGame.Application.platform=" + Application.platform + "|jsonStr=" + jsonStr);
            try
            {
                //Android游戏退出的接口
                Debug.LogError("===============Android游戏退出的接口开始================");
                Debug.LogError(jsonStr);
                Debug.LogError("===============Android游戏退出的接口结束================");
                // Submits the exit snapshot and then quits after a short delay; the callee ignores
                // the empty string passed in.
                callUsdkSumitChannelData4ExitGame("");
            }
            catch (Exception e)
            {

            }
        }

        public void callUsdkInit()
        {
            Debug.LogError("callUsdkInit.Application.platform=" + Application.platform);
            try
            {
                // GetAppInfo is called twice, once for the log and once for the call, and the USDK
                // receives its JSON text.
                Debuger.MahjongLog("NONE|callUsdkInit JsonString:" + ElnolinChannelData.GetAppInfo().ToString(), (int)Log.LogLvl.INFO, Log.Channel.USDK);
                TSingleton<ElnolinChannelData>.Instance.USDK_init(ElnolinChannelData.GetAppInfo().ToString());
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("callUsdkInit错误 "
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        public void callUsdkLogin()
        {
            Debug.LogError("callUsdkLogin.Application.platform=" + Application.platform);
            try
            {
                Debuger.MahjongLog("NONE|callUsdkLogin JsonString:" + ElnolinChannelData.GetAppInfo().ToString(), (int)Log.LogLvl.INFO, Log.Channel.USDK);
                // Also reached from DoUsdkOnInitSuccess and from the retry dialogs shown after an
                // init or login failure.
                TSingleton<ElnolinChannelData>.Instance.USDK_login(ElnolinChannelData.GetAppInfo().ToString());

            }
            catch (Exception e)
            {
                Debuger.MahjongLog("callUsdkLogin错误 "
                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        public void callUsdkLogout()
        {
            Debuger.MahjongLog("callUsdkLogout", (int)Log.LogLvl.INFO, Log.Channel.USDK);
            try
            {
                Debug.LogError("callUsdkLogout=NONE|" + ElnolinChannelData.GetAppInfo().ToString());

                TSingleton<ElnolinChannelData>.Instance.USDK_logout(ElnolinChannelData.GetAppInfo().ToString());
            }
            catch (Exception e)
            {

                Debuger.MahjongLog("callUsdkLogout错误 "
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        public void callUsdkReg()
        {
            try
            {
                Debug.LogError("callUsdkLogout=NONE|" + ElnolinChannelData.GetAppInfo().ToString());
                Debuger.MahjongLog("NONE|callUsdkLogout JsonString:" + ElnolinChannelData.GetAppInfo().ToString(), (int)Log.LogLvl.INFO, Log.Channel.USDK);

                // Any exception here is discarded without a log.
                TSingleton<ElnolinChannelData>.Instance.USDK_reg(ElnolinChannelData.GetAppInfo().ToString());
            }
            catch (Exception e)
            {

            }
        }

        //IOS支付的接口
        public void callUsdkIOSPay(int itemId)
        {
            TpayIosiapitem4Proto tpayIosiapitem = GecaoMonoBehaviourSingleton4UnityGolbal<PurchaseItemManager>.Instance.GetTpayIosiapitem4Proto(itemId);
            // An itemId with no configured item returns without sending a request or showing a
            // message.
            if(tpayIosiapitem == null)return;
            
            IAPElnolinUsdkPreOrderAndroidProtoBufRequest request = new IAPElnolinUsdkPreOrderAndroidProtoBufRequest();
            // Unlike callUsdkPay, this does not record lastBuyAppleIAPItemId or the product
            // entity, and its reply goes to HandleCallBack4IAPElnolinUsdkPreOrderIOS.
            request.itemId = itemId;
            RPCSender.SendRequest(request, HandleCallBack4IAPElnolinUsdkPreOrderIOS);

        }

        private void HandleCallBack4IAPElnolinUsdkPreOrderIOS(IExtensible obj)
        {
            IAPElnolinUsdkPreOrderAndroidProtoBufResponse response = (IAPElnolinUsdkPreOrderAndroidProtoBufResponse)obj;
            
        }

        public void callUsdkPay(int itemId)
        {
            // The item id and its store product are saved before the request so the purchase code
            // can tell which item was bought (the pre-order reply builds the order from the product).
            lastBuyAppleIAPItemId = itemId;
            lastGoogleProductEntity = GecaoMonoBehaviourSingleton4UnityGolbal<IAPManager>.Instance.GetElnolinGoogleProductEntity(itemId);
            //Android
			Debuger.MahjongLog("GecaoshoulieOnlineMainAndroid|callUsdkPay|itemId=" + itemId, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            // Looked up outside the try, so a failure in the lookup itself is not caught.
            TpayIosiapitem4Proto tpayIosiapitem = GecaoMonoBehaviourSingleton4UnityGolbal<PurchaseItemManager>.Instance.GetTpayIosiapitem4Proto(itemId);
            try
            {
				// A missing item throws here on googlePlayProductId, and the catch reads it again, so the
				// error escapes this method.
				Debuger.MahjongLog("GecaoshoulieOnlineMainAndroid|callUsdkPay|itemId=" + itemId + "|productId=" + tpayIosiapitem.googlePlayProductId, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
                IAPElnolinUsdkPreOrderAndroidProtoBufRequest request = new IAPElnolinUsdkPreOrderAndroidProtoBufRequest();
                request.itemId = itemId;
                // The server reply goes to HandleCallBack4IAPElnolinUsdkPreOrderAndroid, which
                // combines it with lastGoogleProductEntity.
                RPCSender.SendRequest(request, HandleCallBack4IAPElnolinUsdkPreOrderAndroid);
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("callUsdkPay错误 "
                                    + "itemId=" + itemId
                                                + ",iapProductId=" + tpayIosiapitem.googlePlayProductId
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);

            }
        }

        public void HandleCallBack4IAPElnolinUsdkPreOrderAndroid(object obj)
        {
            // Product fields come from the entity saved by callUsdkPay, which in turn came from
            // the list stored by DoUsdGetGooglePrice; order fields come from the server reply. If
            // no entity was saved, reading it throws here, with no catch.
            IAPElnolinUsdkPreOrderAndroidProtoBufResponse response = (IAPElnolinUsdkPreOrderAndroidProtoBufResponse)obj;
            SimpleJson.JsonObject json = new SimpleJson.JsonObject();
            json[PurchaseConstants.PRODUCT_ID] = lastGoogleProductEntity.productId;
            json[PurchaseConstants.PRODUCT_TYPE] = lastGoogleProductEntity.type;
            json[PurchaseConstants.PRODUCT_TITLE] = lastGoogleProductEntity.title;
            json[PurchaseConstants.PRODUCT_DISCRIPTION] = lastGoogleProductEntity.description;
            // The decimal price is sent rather than the float copy, so a price such as 4.99 is not
            // rounded through float.
            json[PurchaseConstants.PRODUCT_PRICE] = lastGoogleProductEntity.decimalPrice;
            json[PurchaseConstants.PRODUCT_ITEM_ID] = lastGoogleProductEntity.itemId;
            json[PurchaseConstants.PRODUCT_ROLE_ID] = response.roleId;
            json[PurchaseConstants.PRODUCT_NOTIFY_URI] = response.noticeUrl;
            json[PurchaseConstants.PRODUCT_PRODUCT_PUBLIC_KEY] = response.rsaUpayPublic;
            // The server's orderSeq becomes the order number sent with the payment.
            json[PurchaseConstants.PRODUCT_ORDER_NO] = response.orderSeq;
            TSingleton<ElnolinChannelData>.Instance.USDK_googlepay(json.ToString());
        }

        /// <summary>
        /// ContextMenu lets this method be run from the component's context menu in the Unity
        /// Inspector.
        /// </summary>
        [ContextMenu("testCallUsdkDoExitGame")]
        public void testCallUsdkDoExitGame()
        {
            Debug.Log("testCallUsdkDoExitGame callUsdkDoExitGame");
        }

        public void callUsdkDoExitGame(string jsonRsStr)
        {
            try
            {
                Debuger.MahjongLog("NONE|callUsdkDoExitGame JsonString:" + "", (int)Log.LogLvl.INFO, Log.Channel.USDK);
                //退出实现过程回调
                Debuger.MahjongLog("NONE|callUsdkDoExitGame jsonStr=" + jsonRsStr, (int)Log.LogLvl.INFO, Log.Channel.USDK);
                // The string is passed through unchanged; the first log line above always shows an
                // empty payload.
                TSingleton<ElnolinChannelData>.Instance.USDK_fng_game_exit(jsonRsStr);
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("callUsdkDoExitGame错误 "
                                    + "jsonRsStr=" + jsonRsStr
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        public void callUsdkSumitChannelData4ExitGame(string jsonRsStr)
        {
            //统一游戏内部数据统计
            callUsdkSumitChannelData(ChanelTagType.EXIT_GAME_TAG);
            // The exit snapshot is submitted synchronously, then a coroutine on this component
            // waits before calling Application.Quit. The argument is unused.
            StartCoroutine(DelayQuitApplication());
        }

        private IEnumerator DelayQuitApplication()
        {
            // The coroutine stops if this object is destroyed or deactivated before the wait ends,
            // and Application.Quit has no effect in the editor.
            yield return new CaltariaWaitForSecondsRealtime(1f);
            Application.Quit();
        }

        public void callUsdkSumitChannelData(ChanelTagType tag)
        {
            // The snapshot is built outside the try of the overload below, so a failure while
            // reading player data propagates to the caller.
            ChannelDataEntity cde = ChannelDataEntity.CreateChannelDataEntity(tag);
            callUsdkSumitChannelData(cde);

        }

        public void callUsdkSumitChannelData(ChannelDataEntity cde)
        {
            try
            {
                // A null entity throws here and is logged by the catch, as is any failure in the
                // USDK call.
                string jsonString = cde.ToString();
                Debug.LogError("callUsdkSumitChannelData jsonString= " + jsonString);
                Debuger.MahjongLog("NONE|callUsdkSumitChannelData JsonString:" + jsonString, (int)Log.LogLvl.INFO, Log.Channel.USDK);
                TSingleton<ElnolinChannelData>.Instance.USDK_channelData(jsonString);
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("callUsdkSumitChannelData错误 "
                    + "cde=" + cde
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);
            }
        }

        //运营定制国际版中提交的打点方式
        public void callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao(string json)
        {
            try
            {
                Debuger.MahjongLog("NONE|callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao JsonString:" + json, (int)Log.LogLvl.INFO, Log.Channel.USDK);
                // The JSON is passed through unchanged; callers build it with an eventName key and
                // optional properties.
                TSingleton<ElnolinChannelData>.Instance.USDK_eventTracking(json);
            }
            catch (Exception e)
            {
                Debuger.MahjongLog("callUsdkSumbitChannelDataForElnolin_Taiwan_Hongkong_Macao错误 "
                    + "json=" + json
                                    + ",e=" + e.Message, (int)Log.LogLvl.ERROR, Log.Channel.USDK);

            }
        }

        public void callUsdkGetGooglePrice()
        {
            List<string> list = new List<string>();
            // Every configured Google Play product id is sent except those equal to
            // MConstants.CIPHER. Duplicates are not removed, and the list is serialized as a JSON
            // array of strings, e.g. ["a","b"].
            foreach (var tpay in GecaoMonoBehaviourSingleton4UnityGolbal<PurchaseItemManager>.Instance.tpayIosiapitemList)
            {
                if (tpay.googlePlayProductId != MConstants.CIPHER)
                {
                    list.Add(tpay.googlePlayProductId);
                }
            }
            string json = SimpleJsonHelper.toStringFromListString(list);
            Debuger.MahjongLog("NONE|callUsdkGetGooglePrice JsonString:" + json, (int)Log.LogLvl.INFO, Log.Channel.USDK);
            TSingleton<ElnolinChannelData>.Instance.USDK_enterProduct(json);
        }

        public void DoUsdGetGooglePrice(string jsonStr)
        {
            // Parsing sits outside any try, so text that is not a JSON array of objects throws out
            // of this method and nothing is stored.
            SimpleJson.JsonArray arrayJson = (SimpleJson.JsonArray)SimpleJson.SimpleJson.DeserializeObject(jsonStr);
            List<ElnolinGoogleProductEntity> list = new List<ElnolinGoogleProductEntity>();
            for (int i = 0; i < arrayJson.Count; i++)
            {

                SimpleJson.JsonObject json = (SimpleJson.JsonObject)arrayJson[i];
                string productId = (string)json[PurchaseConstants.PRODUCT_ID];

                // This one product id is left out of the stored list.
                if (productId == "pq6_60") continue;
                string type = (string)json[PurchaseConstants.PRODUCT_TYPE];
                string title = (string)json[PurchaseConstants.PRODUCT_TITLE];
                string discription = (string)json[PurchaseConstants.PRODUCT_DISCRIPTION];
                // Convert.ToDecimal turns the parsed price into a decimal and fPrice keeps a float
                // copy, e.g. 0.99 gives 0.99m and about 0.99f.
                decimal price = Convert.ToDecimal(json[PurchaseConstants.PRODUCT_PRICE]);
                float fPrice = (float)price;

                string priceText = (string)json[PurchaseConstants.PRODUCT_PRICE_TEXT];
                ElnolinGoogleProductEntity entity = new ElnolinGoogleProductEntity(
                    productId, type, title, discription, fPrice, price, priceText);
                list.Add(entity);
            }


            for (int i = 0; i < list.Count; i++)
            {
                // Each entity gets the item id that PurchaseItemManager maps to its product id.
                int itemId = GecaoMonoBehaviourSingleton4UnityGolbal<PurchaseItemManager>.Instance.GetItemIdByIAPproductId(list[i].productId);
                list[i].itemId = itemId;
            }
            // The list is handed to the IAP data center before the item and bought-times requests;
            // an error in those requests is only logged.
            GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetIAPDataCenter().SetElnolinGoogleIapProducts(list);
            try
            {
                var iapDataCenter = GecaoMonoBehaviourSingleton4UnityGolbal<DataCenterManager>.Instance.GetIAPDataCenter();
                // The two requests run in this order, so if the first throws, the second is
                // skipped.
                iapDataCenter.RequestTpayIosiapitemList();
                iapDataCenter.RequestBoughtTimesList();
            }
            catch (Exception ex)
            {
                Debug.LogError("DoUsdkOnLoginSuccess|e=" + ex.Message);
            }
        }
    }
}
