/*
 * Reacts to login-window clicks by choosing a network connection and then starting a connection or
 * a guest login. The guest button selects the local default connection, ignores presses within two
 * seconds of the last accepted one, then fills in the TCP helper's server address and raises
 * needConnect. The game button selects the public connection and hands off to
 * LoginLoginLogicScene.autoLoginGuest. The older game-login variant either opens the main scene on
 * mobile or connects and sends a guest login request whose reply goes to logicScene.
 * bindClick4LoginLoginwdnSceneXXXXXX registers four handlers by control name before binding.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.modules.login;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.common;

public class LoginLoginwdnButtonClickHandlerImpl : LoginLoginwdnButtonClickHandler
{
    public LoginLoginLogicScene logicScene;

    /// <summary>
    /// Starts at -2 so the first press always passes: at Time.time 0.5 the gap is 2.5, which is not
    /// below 2.
    /// </summary>
    public float lastPressTime =  -2.0f;

    public override void  btnGuestloginLoginLoginwdnOnClick(Button btn)
    {
        Debug.Log("走内网登录");

        GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.SetLocalConfigDefaultNetworkConnection();
        // The connection choice above runs on every press, including presses the throttle below
        // rejects.
        float dectime = Time.time - this.lastPressTime;
        // Example: a press accepted at 10.0 followed by one at 11.5 gives a gap of 1.5, so the
        // second returns early.
        if (dectime < 2.0f)
        {
            return;
        }
        // Only accepted presses update the stamp, so the two-second window counts from the last
        // press that got through.
        this.lastPressTime = Time.time;
        ProtoBufRPCTcpHelper helper = GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance;
        helper.serverIp = "10.0.0.16";
        helper.serverPort = 40001;

        // Raised only after the ip and port have both been written.
        helper.needConnect = true;
    }

    public override void btnGameloginLoginLoginwdnOnClick(Button btn)
    {
        Debug.Log("走公网登录！！！");
        GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.InstanceWithNotCreate.SetPublicNetworkConnection();
        net.telderix.gecaoshoulie.modules.login.LoginLoginLogicScene.autoLoginGuest();
    }

    public void btnLocalloginLoginLoginwdnOnClick(Button btn)
    {
        Debug.Log("本机开发专用登录！！！");

        GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.InstanceWithNotCreate.SetLocalConfigDefaultNetworkConnection();
        // Writes static fields on the game manager and raises no connect flag, unlike the guest
        // path.
        GecaoshoulieGameManager.localServerIp = "127.0.0.1";
        GecaoshoulieGameManager.localServerPort = 40001;
    }

    public void btnGameloginLoginLoginwdnOnClickOld(Button btn)
    {
        BLDebug.Log(this + ".btnGameloginLoginLoginwdnOnClick run!!!!!!");
        // On Android and iPhone players the network path is skipped and the main logic scene is
        // shown directly.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showGecaoShoulieMainLogicScene();
        }
        else
        {
            ProtoBufRPCTcpHelper helper = GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance;
            helper.serverIp = "203.0.113.10";
            helper.serverPort = 40002;
            BLDebug.LogError("ip====" + helper.serverIp);
            helper.needConnect = true;

            // build_serial and client_uuid both take the same local UUID value.
            LoginbyGuestProtoBufRequest loginbyGuestProtoBufRequest = new LoginbyGuestProtoBufRequest();
            loginbyGuestProtoBufRequest.build_serial = UnityNativeProxy.GetDeviceLocalUUID();
            loginbyGuestProtoBufRequest.client_mac = UnityNativeProxy.GetDeviceWifiMac();
            loginbyGuestProtoBufRequest.client_uuid = UnityNativeProxy.GetDeviceLocalUUID();
            loginbyGuestProtoBufRequest.client_model = UnityNativeProxy.GetDeviceModel();
            loginbyGuestProtoBufRequest.idfa = UnityNativeProxy.GetDeviceIDFA();
            loginbyGuestProtoBufRequest.idfv = UnityNativeProxy.GetDeviceIDFV();
            loginbyGuestProtoBufRequest.imei = UnityNativeProxy.GetDeviceIMEI();
            BLDebug.Log(this + ".btnGuestloginLoginLoginwdnOnClick|try|addReqTask");
            // The delegate is built from logicScene, so that field must be assigned before this
            // branch runs, or the call throws.
            ProtoBufRPCUtil.addReqTask(loginbyGuestProtoBufRequest, this.logicScene.testCallBack4LoginbyGuest);
        }
    }

    public override void btnMytestLoginLoginwdnOnClick(Button btn)
    {
    }

    public void bindClick4LoginLoginwdnSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
        //guestlogin
        up.AddOnClickEvent(CTRL_NAME.ui_btn_login_guestlogin.ToString(),
            this.btnGuestloginLoginLoginwdnOnClick
        );
        //gamelogin
        up.AddOnClickEvent(CTRL_NAME.ui_btn_login_gamelogin.ToString(),
            this.btnGameloginLoginLoginwdnOnClick
        );
        //mytest
        up.AddOnClickEvent(CTRL_NAME.ui_btn_login_mytest.ToString(),
            this.btnMytestLoginLoginwdnOnClick
        );
        //本机开发专用登录
        up.AddOnClickEvent("ui_btn_login_locallogin",
            this.btnLocalloginLoginLoginwdnOnClick
            );

        // Called only after every AddOnClickEvent above; the local-login entry uses a literal name
        // instead of CTRL_NAME.
        up.BindButtonOnClickEvent();
    }
}
