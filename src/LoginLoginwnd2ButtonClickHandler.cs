/*
 * Lists the controls of the second login window and connects its start button, the only button in
 * the list, to the virtual btnStartLoginLoginwnd2OnClick, whose base body is empty. The bind
 * method registers that single pair on a GecaoButtonOnClickHelper before calling
 * BindButtonOnClickEvent. Labels, images and the name and password inputs get no handler here.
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
public class LoginLoginwnd2ButtonClickHandler
{
    /// <summary>
    /// 全部UI控件名枚举清单
    /// </summary>
    public enum CTRL_NAME
    {
        ui_window_login_loginwnd2 = 0,
        ui_btn_login_start = 1,
        ui_image_login_passwordlabel = 2,
        ui_password_login_passwordinput = 3,
        ui_image_login_namelabel = 4,
        ui_inputtext_login_nameinput = 5,
        ui_image_login_rememberme = 6,
        ui_label_login_loginlabel = 7,
        ui_image_login_bg2 = 8,
        ui_image_login_bg1 = 9,
    }

    public LoginLoginwnd2ButtonClickHandler()
    {
    }

    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnStartLoginLoginwnd2OnClick(Button btn)
    {

    }

    public void bindClick4LoginLoginwnd2()
    {
        GecaoButtonOnClickHelper bindHelper = GecaoButtonOnClickHelper.newInstance();

        // The string passed is "ui_btn_login_start", taken from the member name, and the delegate
        // calls any subclass override of the handler.
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_login_start.ToString(), btnStartLoginLoginwnd2OnClick);
        bindHelper.BindButtonOnClickEvent();
    }

}
