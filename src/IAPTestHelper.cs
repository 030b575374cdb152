/*
 * Test hook for one in-app purchase. When the scene starts, the button named Button4IAP1 is bound
 * to tryIAPbuy. tryIAPbuy builds a JSON request from a fixed product id plus the user, zone and
 * session values held by GecaoshoulieGameManager, and hands it to two native static methods in
 * turn.
 */
using UnityEngine.Events;
using net.telderix.common.util;
using UnityEngine;
using SimpleJson;
using UnityEngine.EventSystems;  
using UnityEngine.Analytics;
  
using UnityEngine.UI.Extensions;
using net.telderix.common.uihelpers;
using net.telderix.utils;
using ProtoBuf;
using UnityEngine.UI;
using net.telderix.common;

public class IAPTestHelper : MonoBehaviour {
    // Use this for initialization
    void Start () {
        GecaoButtonOnClickSimpleHelper.newInstance()
           .AddOnClickEvent("Button4IAP1", tryIAPbuy)
           .BindButtonOnClickEvent()
           ;


    }

    // Update is called once per frame
    void Update () {
	
	}

    public void tryIAPbuy() {
        JsonObject requestJsonObject = new JsonObject();
        requestJsonObject["productId"] = "caltaria_gszuanshi_60_5";


        JsonObject requestJsonObject1 = new JsonObject();
        requestJsonObject1["userId"] = string.Empty + GecaoshoulieGameManager.Instance.userId;
        requestJsonObject1["zoneId"] = string.Empty + GecaoshoulieGameManager.Instance.zoneId;
        requestJsonObject1["sid"] = GecaoshoulieGameManager.Instance.sid;

        requestJsonObject["gameUser"] = requestJsonObject1;

        string requestJsonStr = requestJsonObject.ToString();
        // The native call runs inside the log argument, so removing or guarding this log line also
        // removes the buy call. The retry-receipt call below then runs with the same JSON straight
        // after.
        UnityNativeProxy.printLog("CaltariaIAPUtil.buyProduct|" + requestJsonStr + "|=====" +UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaIAPUtil", "buyProduct", requestJsonStr));

        UnityNativeProxy.printLog("CaltariaIAPUtil.retryReportIAPTransactionReceipt|" + requestJsonStr + "|=====" + UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaIAPUtil", "retryReportIAPTransactionReceipt", requestJsonStr));
    }


}
