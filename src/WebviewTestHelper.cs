/*
 * Test screen for a native webview bridge. Start binds named buttons to the handlers below and
 * logs device identifiers and two native info calls. Each handler builds a JSON object, passes its
 * string form to UnityNativeProxy.u3dNativeCallStaticMethod with a native class and method name,
 * and logs the returned string. CreateU3DWebView stores the id the native side returns, and the
 * other handlers send that id so they act on the created view.
 */
using UnityEngine;
using net.telderix.common.uihelpers;
using SimpleJson;
using net.telderix.common;
using net.telderix.utils;
using Telderix.UI;
using UnityEngine.UI;

public class WebviewTestHelper : MonoBehaviour {
	
	/// <summary>
	/// Empty until CreateU3DWebView runs; calls made before that send an empty id.
	/// </summary>
	private string webviewId = string.Empty;
	// Use this for initialization
	void Start () {

		// Registers button-name and handler pairs on the helper; the chain ends with
		// BindButtonOnClickEvent.
		GecaoButtonOnClickSimpleHelper.newInstance().AddOnClickEvent("Button4CreateWebview",CreateU3DWebView)
			.AddOnClickEvent("Button4LoadUrl",U3DWebViewLoadUrl)
			.AddOnClickEvent("Button4Hidden",hideU3DWebViewView)
			.AddOnClickEvent("Button4Show",showU3DWebViewView)
			.AddOnClickEvent("Button4SetPositon",setU3DWebViewPositionAll)
			.BindButtonOnClickEvent();



		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceIDFA=" + UnityNativeProxy.GetDeviceIDFA ());
		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceIDFV=" + UnityNativeProxy.GetDeviceIDFV ());
		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceIMEI=" + UnityNativeProxy.GetDeviceIMEI ());
		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceLocalUUID=" + UnityNativeProxy.GetDeviceLocalUUID ());
		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceWifiMac=" + UnityNativeProxy.GetDeviceWifiMac ());
		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceModel=" + UnityNativeProxy.GetDeviceModel ());
		JsonObject param = new JsonObject ();
		param ["key"] = "testkey";
		// The same JSON string is sent to both CaltariaLocalUtil calls below.
		param ["needApkMd5"] = true;

		string p1=param.ToString();

		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceModel=" +UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil","GetAppInfo",p1));
		UnityNativeProxy.printLog (this + ".Start|UnityNativeProxy.GetDeviceModel=" +UnityNativeProxy.u3dNativeCallStaticMethod("CaltariaLocalUtil","GetSystemInfo",p1));


	}
		
	// Update is called once per frame
	void Update () {
		
	}


	//创建第一个webview，传入url地址和坐标位置
	public void CreateU3DWebView()
	{
		JsonObject param = new JsonObject ();
		// Starting geometry and page of the new view; the set handlers below can change the
		// geometry later.
		param ["x"] = 68;
		param ["y"] = 70;
		param ["width"] = 1000;
		param ["height"] = 500;
		param ["url"] = "http://www.webview-test.example/ci/u3djstest.html";
		string p1=param.ToString();
		// The reply is a JSON string, which is parsed below for its webviewId field.
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","CreateU3DWebView",p1);
		// Holds the raw JSON reply until it is parsed below.
		webviewId = webviewIdJsonStr;

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.createWebview|webviewIdJsonStr=" + webviewIdJsonStr);
		}

		object jsonRs;
		// The parsed result is cast to JsonObject before the lookup, so the reply must be a JSON
		// object.
		SimpleJson.SimpleJson.TryDeserializeObject (webviewIdJsonStr, out jsonRs);
		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.createWebview|jsonRs=" + jsonRs);
		}
		object jsonRs1;
		((JsonObject)jsonRs).TryGetValue ("webviewId", out jsonRs1);

		// Concatenating with string.Empty turns a missing webviewId value (null) into an empty
		// string instead of throwing.
		webviewId = string.Empty + jsonRs1;
		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.createWebview|webviewId=" + webviewId);
		}
	}

	//发送一个请求打开url地址
	public void U3DWebViewLoadUrl()
	{
		JsonObject param = new JsonObject ();
		param ["webviewId"] = webviewId;
		// Reads the text shown by the URL input field's Text child, found by its hierarchy path.
		param ["url"] =GameObject.Find ("InputField4url/Text").GetComponent<Text> ().text;
		string p1=param.ToString();
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","U3DWebViewLoadUrl",p1);

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.U3DWebViewLoadUrl|webviewIdJsonStr=" + webviewIdJsonStr);
		}
	}

	public void setU3DWebViewPositionAll()
	{

		// Position, width and height go out as three separate native calls, in this order.
		setU3DWebViewPosition ();
		setU3DWebViewWidth ();
		setU3DWebViewHeight ();
	}
	//设置坐标x \y
	public void setU3DWebViewPosition()
	{
		
		JsonObject param = new JsonObject ();
		param ["webviewId"] = webviewId;
		// The typed text is handed to StringUtil.toInt with 0 as the fallback argument.
		param ["x"] = StringUtil.toInt( GameObject.Find ("InputField4x/Text").GetComponent<Text> ().text,0);
		param ["y"] = StringUtil.toInt( GameObject.Find ("InputField4y/Text").GetComponent<Text> ().text,0);
		string p1=param.ToString();
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","setU3DWebViewPosition",p1);

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.setU3DWebViewPosition|webviewIdJsonStr=" + webviewIdJsonStr);
		}
	}
	//设置宽度
	public void setU3DWebViewWidth()
	{

		JsonObject param = new JsonObject ();
		param ["webviewId"] = webviewId;
		// Width and height each go in their own call, carrying only that one field besides the id.
		param ["width"] = StringUtil.toInt( GameObject.Find ("InputField4width/Text").GetComponent<Text> ().text,0);
		string p1=param.ToString();
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","setU3DWebViewWidth",p1);

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.setU3DWebViewWidth|webviewIdJsonStr=" + webviewIdJsonStr);
		}
	}

	//设置高度
	public void setU3DWebViewHeight()
	{

		JsonObject param = new JsonObject ();
		param ["webviewId"] = webviewId;
		param ["height"] = StringUtil.toInt( GameObject.Find ("InputField4height/Text").GetComponent<Text> ().text,0);
		string p1=param.ToString();
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","setU3DWebViewHeight",p1);

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.setU3DWebViewHeight|webviewIdJsonStr=" + webviewIdJsonStr);
		}
	}

	//隐藏已经开启的webview窗口
	public void hideU3DWebViewView()
	{
		JsonObject param = new JsonObject ();
		// Hide and show send only the id, so they act on the last view created.
		param ["webviewId"] = webviewId;
		string p1=param.ToString();
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","hideU3DWebViewView",p1);

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.hideU3DWebViewView|webviewIdJsonStr=" + webviewIdJsonStr);
		}
	}

	//显示已经开启的webview窗口
	public void showU3DWebViewView()
	{
		JsonObject param = new JsonObject ();
		param ["webviewId"] = webviewId;
		string p1=param.ToString();
		string webviewIdJsonStr= UnityNativeProxy.u3dNativeCallStaticMethod("U3DNative","showU3DWebViewView",p1);

		if (BLDebug.isLogEnabled) {
			BLDebug.Log ("WebviewTestHelper.showU3DWebViewView|webviewIdJsonStr=" + webviewIdJsonStr);
		}
	}
}
