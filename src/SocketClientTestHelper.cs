/*
 * Manual test harness for the TCP protobuf RPC client. Start puts every child toggle into one
 * ToggleGroup, and turning a toggle on stores its label text as the server IP on the shared
 * ProtoBufRPCTcpHelper singleton and flags it to connect. SnedSocketData then reconnects to that
 * IP and queues a client-info report and a guest login. The login callback saves the returned ids
 * and chains a zone-entry request. Each callback takes an untyped response, acts only when it is
 * the expected response type, and logs only when BLDebug logging is on.
 */
using UnityEngine;
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.common.util;
using UnityEngine.UI;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.crud;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.main;

public class SocketClientTestHelper : MonoBehaviour {


	void Start()
	{
		
		ToggleGroup serverItemGroup = GameObject.Find("ToggleGroup4ServerList").GetComponent<ToggleGroup> ();
		Toggle[] toggles = gameObject.GetComponentsInChildren<Toggle> ();

		foreach (Toggle toggle in toggles) {
			// Copy of the loop variable, so each listener captures its own toggle rather than a
			// shared iteration variable.
			Toggle toggle1 = toggle;
			toggle.onValueChanged.AddListener (
			(value) => {
				ToggleStateChanged (toggle1, value);
			});
			//拼装成组
			toggle.group = serverItemGroup;
		}
	

	}

	// Update is called once per frame
	void Update () {
		
	}

	public void OpenSocket()
	{

	}

	//发送数据包
	public void SnedSocketData()
	{

		// The helper connects again, to the chosen server on the client's own port, before the
		// requests are queued.
		ProtoBufRPCTcpHelper protoBufRPCTcpHelper= GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance;
		protoBufRPCTcpHelper.ChangeServerZone(protoBufRPCTcpHelper.serverIp, GecaoshoulieGameManager.localServerPort);

		CommonreportClientInfoProtoBufRequest crciReq = new CommonreportClientInfoProtoBufRequest ();
		// Each client-info pair becomes one MapEntry in the request's repeated clientInfo field.
		Dictionary<string, string> clientInfoD = ClientInfoUtil.getClientInfoMap ();
		foreach (KeyValuePair<string, string> keyValuePair in clientInfoD) {
			MapEntry me = new MapEntry ();
			me.key = keyValuePair.Key;
			me.value = keyValuePair.Value;
			crciReq.clientInfo.Add (me);
		}

		LoginbyGuestProtoBufRequest req = new LoginbyGuestProtoBufRequest ();
		// build_serial and client_uuid are both filled from the same local UUID call.
		req.build_serial = UnityNativeProxy.GetDeviceLocalUUID ();
		req.client_mac = UnityNativeProxy.GetDeviceWifiMac ();
		req.client_uuid = UnityNativeProxy.GetDeviceLocalUUID ();
		req.client_model = UnityNativeProxy.GetDeviceModel ();
		req.idfa = UnityNativeProxy.GetDeviceIDFA ();
		req.idfv = UnityNativeProxy.GetDeviceIDFV ();
		req.imei = UnityNativeProxy.GetDeviceIMEI ();

		// Client info is queued before the guest login, and both use the same default timeout and
		// flags.
		ProtoBufRPCUtil.addReqTask (crciReq, testCallBack5, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
		ProtoBufRPCUtil.addReqTask (req, testCallBack4LoginbyGuest, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
	
	}

	public void testCallBack4LoginbyGuest(object obj)
	{
		// The guard also skips building the toXML string when logging is off.
		if (BLDebug.isLogEnabled) {
			BLDebug.Log (Time.frameCount + "|testCallBack4LoginbyGuest====" + obj.toXML ());
		}
		if (obj is LoginbyGuestProtoBufResponse) {
			LoginbyGuestProtoBufResponse rs = (LoginbyGuestProtoBufResponse)obj;
			// Ids are stored only for a positive guest id. PlayerPrefs keeps them across restarts,
			// and the game manager holds them for the running session.
			if (rs.guest_userid > 0) {
				PlayerPrefs.SetInt ("guest_userid", rs.guest_userid);
				PlayerPrefs.SetInt ("CaltariaGame.userid", rs.loginedResult.userid);
				PlayerPrefs.SetString ("CaltariaGame.sid", rs.loginedResult.sid);
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.userId=rs.loginedResult.userid;
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.sid=rs.loginedResult.sid;
				PlayerPrefs.Save ();

			}
			if (BLDebug.isLogEnabled) {
				BLDebug.Log (Time.frameCount + "|testCallBack4LoginbyGuest====" + rs.toXML ());
			}


			// The zone-entry request is queued for any LoginbyGuest response, whether or not the
			// guest id above was positive, with a fixed nick and zone id.
			ProtoBufRPCUtil.addReqTask (new MainEnterZoneServerProtoBufRequest () { nick_name="haha",zone_id=40002}, testCallBack4MainEnterZoneServer, true, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);

		}
	}




	public void testCallBack4MainEnterZoneServer(object obj)
	{
		if (BLDebug.isLogEnabled) {
			BLDebug.Log (Time.frameCount + "|testCallBack4MainEnterZoneServer====" + obj.toXML ());
		}

		// Any other object passed to this callback is only logged by the line above.
		if (obj is MainEnterZoneServerProtoBufResponse) {
			MainEnterZoneServerProtoBufResponse rs3 = (MainEnterZoneServerProtoBufResponse)obj;
			if (BLDebug.isLogEnabled) {
				BLDebug.Log (Time.frameCount + "|testCallBack4MainEnterZoneServer------====" + rs3.toXML ());
			}



		}
	}

	public void testCallBack5(object obj)
	{
		if (BLDebug.isLogEnabled) {
			BLDebug.Log (Time.frameCount + "|testCallBack5====" + obj.toXML ());
		}
		if (obj is CommonreportClientInfoProtoBufResponse) {
			CommonreportClientInfoProtoBufResponse crciRs = (CommonreportClientInfoProtoBufResponse)obj;
			if (BLDebug.isLogEnabled) {
				BLDebug.Log (Time.frameCount + "|testCallBack5====" + crciRs.toXML ());
			}
		}
	}

	public void testCallBack4(object obj)
	{
		if (BLDebug.isLogEnabled) {
			BLDebug.Log (Time.frameCount + "|testCallBack4====" + obj.toXML ());
		}
		if (obj is CommongetFairRandomProtoBufResponse) {
			CommongetFairRandomProtoBufResponse rs = (CommongetFairRandomProtoBufResponse)obj;
			foreach (FairGameRandom4Proto fairGameRandom4Proto in rs.results) {
				if (BLDebug.isLogEnabled) {
					BLDebug.Log (Time.frameCount + "|testCallBack4====" + fairGameRandom4Proto.toXML ());
				}
			}
		}
	}

	public void testCallBack1(object obj)
	{
		if (BLDebug.isLogEnabled) {
			BLDebug.Log (Time.frameCount + "|testCallBack11111====" + obj.toXML ());
		}
		if (obj is CRUDgetDbBeanbyIdProtoBufResponse) {
			CRUDgetDbBeanbyIdProtoBufResponse rs = (CRUDgetDbBeanbyIdProtoBufResponse)obj;
			byte[] protobuf = rs.beanProtobufBytes;
			// The response carries the record as raw protobuf bytes, which are decoded here into
			// TprotoCmd4Proto.
			TprotoCmd4Proto loadedPerson = ProtoBufUtil.ProtoBufFromBytes< TprotoCmd4Proto>(protobuf); 
			if (BLDebug.isLogEnabled) {
				BLDebug.Log (Time.frameCount + "|testCallBack33333====" + loadedPerson.toXML ());
			}
		}
	}


	public void testCallBack2(object obj)
	{
		if (BLDebug.isLogEnabled) {
			BLDebug.Log (Time.frameCount + "|testCallBack22222====" + obj.toXML ());
		}
		if (obj is CRUDgetDbBeanbyIdProtoBufResponse) {
			CRUDgetDbBeanbyIdProtoBufResponse rs = (CRUDgetDbBeanbyIdProtoBufResponse)obj;
			byte[] protobuf = rs.beanProtobufBytes;
			TprotoCmd4Proto loadedPerson = ProtoBufUtil.ProtoBufFromBytes< TprotoCmd4Proto>(protobuf); 
			if (BLDebug.isLogEnabled) {
				BLDebug.Log (Time.frameCount + "|testCallBack44444====" + loadedPerson.toXML ());
			}
		}

		// A query response holds many records, and each byte array is decoded and logged on its
		// own. Both type checks run, so this one callback serves both response kinds.
		if (obj is CRUDqueryDbBeanProtoBufResponse) {

			CRUDqueryDbBeanProtoBufResponse rs = (CRUDqueryDbBeanProtoBufResponse)obj;
			foreach (byte[] protobuf in rs.recordBytes) {
				TprotoCmd4Proto loadedPerson = ProtoBufUtil.ProtoBufFromBytes< TprotoCmd4Proto>(protobuf); 
				if (BLDebug.isLogEnabled) {
					BLDebug.Log (Time.frameCount + "|testCallBack44444====" + loadedPerson.toXML ());
				}
			}
		}
	}

	public void CloseSocket()
	{


	}
	private void ToggleStateChanged(Toggle toggle, bool state)
	{
			
		// onValueChanged also fires when the group switches a toggle off; those calls are ignored.
		if( state == true)
		{
			Text toggleText = toggle.GetComponentInChildren<Text>();
			// The toggle's label text is used directly as the server IP.
			string serverIp = toggleText.text;
			GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.serverIp = serverIp;
			// needConnect asks the shared helper to connect to the new IP; SnedSocketData reads
			// serverIp from the same instance.
			GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.needConnect = true;
			if (BLDebug.isLogEnabled) {
				BLDebug.Log ("选择了:" + GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.serverIp);
			}
		}
	}
}
