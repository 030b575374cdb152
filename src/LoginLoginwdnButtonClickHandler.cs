/*
 * Lists the login window's controls: the guest-login, game-login and mytest buttons, username and
 * password inputs, a save-login checkbox and three difficulty radios. Each of the three buttons
 * gets a virtual handler with an empty body. bindClick4LoginLoginwdn registers the three button
 * names with their handlers on one GecaoButtonOnClickHelper and then calls BindButtonOnClickEvent.
 * The inputs, checkbox and radios get no handler here, and subclasses override the handlers to add
 * behaviour.
 */
using UnityEngine;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.component.ui.bases;
using UnityEngine.UI;
using UnityEngine.Events;
using net.telderix.gamecontent.logic.statistics;
using net.telderix.gamecontent.logic.login;

/// <summary>
/// 自动生成代码，其工作是：
///为场景/UI层次结构中的登录界面的"登录"按钮设置点击事件响应代码.
///事件响应本身如需留给业务定制，可集中写入Loginwnd.cs.
/// 业务代码中通过名字寻找"登录"界面内的"登录"按钮的技术方法为：GameObject.Find("ui_btn_login_login")
/// 按钮自身需通过InitButtonOnClickListener实现其1个或多个响应函数，或者所在的GameObjectWithClickEvent4Btn对象下通过AddOnClickListener来挂载
/// </summary>
public class LoginLoginwdnButtonClickHandler
{
    /// <summary>
    /// 全部UI控件名枚举清单
    /// </summary>
    public enum CTRL_NAME
    {
        ui_btn_login_guestlogin = 0,
        ui_btn_login_gamelogin = 1,
        ui_password_login_pwd = 2,
        ui_btn_login_mytest = 3,
        ui_inputtext_login_username = 4,
        ui_window_login_loginwdn = 5,
        ui_checkbox_login_savelogininfo = 6,
        ui_radio_login_playeasy = 7,
        ui_radio_login_playnormal = 8,
        ui_radio_login_playhard = 9,
    }

    public LoginLoginwdnButtonClickHandler()
    {
    }

    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnGuestloginLoginLoginwdnOnClick(Button btn)
    {

    }
    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnGameloginLoginLoginwdnOnClick(Button btn)
    {

    }
    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnMytestLoginLoginwdnOnClick(Button btn)
    {

    }

    public void bindClick4LoginLoginwdn()
    {
        GecaoButtonOnClickHelper bindHelper = GecaoButtonOnClickHelper.newInstance();

        // All three AddOnClickEvent calls run before BindButtonOnClickEvent. Each name is the
        // member's ToString() text, such as "ui_btn_login_guestlogin", and each virtual method
        // group reaches any subclass override.
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_login_guestlogin.ToString(), btnGuestloginLoginLoginwdnOnClick);
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_login_gamelogin.ToString(), btnGameloginLoginLoginwdnOnClick);
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_login_mytest.ToString(), btnMytestLoginLoginwdnOnClick);
        bindHelper.BindButtonOnClickEvent();
    }

}
