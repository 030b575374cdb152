/*
 * Connects the second login window's start control to its click handler by name through a new
 * GecaoButtonOnClickHelper, registering first and binding last.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.modules.login;
using net.telderix.common.uihelpers;

public class LoginLoginwnd2ButtonClickHandlerImpl : LoginLoginwnd2ButtonClickHandler
{
    public override void btnStartLoginLoginwnd2OnClick(Button btn)
    {
    }

    public void bindClick4LoginLoginwnd2SceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
        up.AddOnClickEvent(LoginLoginwnd2ButtonClickHandler.CTRL_NAME.ui_btn_login_start.ToString(),
            this.btnStartLoginLoginwnd2OnClick
            );
        up.BindButtonOnClickEvent();
    }
}
