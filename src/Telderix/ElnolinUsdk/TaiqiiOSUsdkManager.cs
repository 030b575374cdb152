/*
 * Singleton MonoBehaviour facing the native SDK: native callbacks enter through ElnolinCallback
 * and go to TaiqiiOSUsdkCallbackManager. The outbound calls (init, login, logout, user center,
 * server zone, role, currency, notify URL, pay and the Facebook login result) are methods here. On
 * this platform the outbound methods build and log their arguments but make no native call. Pay
 * outcomes and login tokens come back through ElnolinCallback, where the callback manager finishes
 * those flows. Init passes this object's name to DoUSDKSetUnityListener.
 */
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using SimpleJson;
using Telderix.DataCenter;
using Telderix.UI;

namespace Telderix.ElnolinUsdk
{
    /// <summary>
    /// 只负责与泰奇USDK 与泰奇SDK交涉
    /// </summary>
    public class TaiqiiOSUsdkManager : GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>
    {


        /// <summary>
        /// Init this instance.
        /// 
        /// 1、通知native初始化，
        /// </summary>
        protected override void Init()
        {
            // The listener is identified by the GameObject name, so renaming the object changes
            // the name passed here.
            DoUSDKSetUnityListener(gameObject.name);
        }

        /// <summary>
        /// 设置Unity回调监听对象
        /// </summary>
        /// <param name="gameObjectName">Game object name.</param>
        public void DoUSDKSetUnityListener(string gameObjectName)
        {
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|DoUSDKSetUnityListener");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        #region 泰奇Unity接口回调入口

        /// <summary>
        /// 执行USDK的回调逻辑
        /// </summary>
        /// <param name="jsonStr">Json string.</param>
        public void ElnolinCallback(string jsonStr)
        {
            Debug.LogError("收到泰奇SDK回调|" + jsonStr);
            // Parsing, dispatch on the act field and exception handling all happen in
            // HandleUsdkCallback; this method only logs the raw string first.
            TaiqiiOSUsdkCallbackManager.HandleUsdkCallback(jsonStr);
        }
        #endregion


        #region 泰奇USDK基本接口

        /// <summary>
                 /// 初始化
                 /// </summary>
                 public void InitElnolinIOSUsdk()
        {
            JsonObject jsonObject = new JsonObject();
            // The config keeps debug and logging off and carries the same appId and cpId that the
            // login callback stores on GecaoshoulieGameManager. It also lists every App Store
            // product id from IAPManager under ProductIds.
            jsonObject["debug"] = false;
            jsonObject["enableLog"] = false;
            jsonObject["appId"] = ""+"YOUR_APP_ID";
            ;
            jsonObject["cpId"] = "" + "YOUR_CP_ID";
            ;
            jsonObject["cpName"] = "示例工作室";

            List<string> iosIAPList = IAPManager.Instance.GetAppleStoreIAPList();
            JsonArray jsonArray = new JsonArray();
            for (int index = 0; index < iosIAPList.Count; index++)
            {
                jsonArray.Add(iosIAPList[index]);
            }
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            jsonObject["ProductIds"] = jsonArray;
            Debug.LogError(jsonObject);


            // After the config is logged, ad tracking debug mode is switched on, independently of
            // the debug flag in the JSON.
            Debug.LogError("非iOS平台不运行|InitElnolinIOSUsdk");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口

            TaiqiiOSUQAdUtil.UqAdSetDebugMode(true);
        }






        /// <summary>
        /// 设置商品ID。执行带有商品信息的支付时，需提前设置好商品串
        /// </summary>
        public void SetProductInfos()
        {
            // Built the same way as ProductIds in InitElnolinIOSUsdk. Keep the two in step.
            List<string> iosIAPList = IAPManager.Instance.GetAppleStoreIAPList();
            // The list is copied item by item into a JsonArray, so an empty IAPManager list gives
            // an empty array.
            JsonArray jsonArray = new JsonArray();
            for (int index = 0; index < iosIAPList.Count; index++)
            {
                jsonArray.Add(iosIAPList[index]);
            }

            Debug.LogError(jsonArray);

            Debug.LogError("非iOS平台不运行|InitElnolinIOSUsdk");
        }




        /// <summary>
        /// 执行登陆
        /// </summary>
        public void Login()
        {
            // HandlLoginTimeout offers this method as its retry action.
            Debug.LogError("Login|调用了|" + UserInfoManager.Instance.GetPlayerId());

            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|Login");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        /// <summary>
        /// 调用泰奇登出
        /// </summary>
        public void Logout()
        {
            // Logout here does not touch the game scene; returning to the login scene happens in
            // HandleLogoutCallback once the SDK reports success.
            Debug.LogError("UQSDKLogout|调用了|" + UserInfoManager.Instance.GetPlayerId());

            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|UQSDKLogout");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        /// <summary>
        /// 调用泰奇用户中心
        /// </summary>
        public void EnterUserCenter()
        {
            Debug.LogError("UQSDKEnterUserCenter|调用了|" + UserInfoManager.Instance.GetPlayerId());

            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|UQSDKEnterUserCenter");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }



        /// <summary>
        /// 设置服务器的ID
        /// </summary>
        /// <param name="zoneId">Zone id.</param>
        public void SetServerZoneId(int zoneId)
        {
            // When no server matches the zone id, the title falls back to noserver.
            ZoneServerInfoWithStatus serverInfo = LoginManager.Instance.GetServerInfo(zoneId);

            string serviceZoneStr = "noserver";
            if (serverInfo != null)
            {
                serviceZoneStr = serverInfo.zone_title;
            }

            // The log pairs the numeric zone id with its title; for example, an unknown zone 3
            // logs 3|noserver.
            Debug.LogError("SetServerZoneId|" + zoneId + "|" + serviceZoneStr);

            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|SetServerZoneId");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        /// <summary>
        /// 设置玩家角色ID
        /// </summary>
        public void SetRoleId()
        {
            // The role id is the player id from UserInfoManager in string form.
            string roleId = UserInfoManager.Instance.GetPlayerId().ToString();
            Debug.LogError("SetRoleId|" + roleId);
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|SetRoleId");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        public void SetCurrency(string currencyType)
        {
            string region = UnityNativeProxy.GetLocaleCurrencyCode();
            Debug.LogError("SetCurrency|" + currencyType);
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|SetCurrency");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        /// <summary>
        /// 设置回调接口
        /// </summary>
        public void SetCallbackNotifyURL(string url)
        {
            Debug.LogError("SetCallbackNotifyURL|" + url);
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|SetCallbackNotifyURL");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        /// <summary>
        /// 带有拓展参数的支付（ext info，cei此参数可用于 cp 一些特定的透传信息，该参数不能
        /// 包含 "|"，"&"特殊字符。）
        /// </summary>
        /// <param name="money">Money.</param>
        /// <param name="productName">Product name.</param>
        /// <param name="extInfo">Extened info.</param>
        /// <param name="customInfo">Cei.</param>
        /// <param name="url">URL.</param>
        public void Pay(string money, string productName, string extInfo, string customInfo, string url)
        {
            // A non-empty url is applied through SetCallbackNotifyURL before the payment; a null
            // or empty one only logs every argument.
            if (!string.IsNullOrEmpty(url))
            {
                SetCallbackNotifyURL(url);
            }
            else {
                Debug.LogError("Pay|url为空|extInfo=" + extInfo + "|url=" + url + "|customInfo=" + customInfo + "|productName=" + productName + "|money=" + money);
            }

            // The fields are joined as key=value pairs separated by |, for example
            // money=6|productName=Gem|extInfo=a|customInfo=b.
            string format = string.Format(
                "money={0}|productName={1}|extInfo={2}|customInfo={3}"
                , money, productName, extInfo, customInfo
            );
            Debug.LogError("SetCallbackNotifyURL|" + format);

            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|Pay");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }


        /// <summary>
        /// 提供一个接口，供标准FB登录完毕后，把一些参数透传给泰奇
        /// </summary>
        /// <param name="rsJson">Rs json.</param>
        public void DoUQSDKFBLoginCallback(string rsJson)
        {
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
            Debug.LogError("非iOS平台不运行|DoUQSDKFBLoginCallback");
            // 2017.4.8 非泰奇iOS平台不运行泰奇iOS SDK接口
        }

        #endregion




    }
}
