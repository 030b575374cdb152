/*
 * Holds the control-name list for the common level button and a bind method. The method gets a
 * GecaoButtonOnClickHelper and calls BindButtonOnClickEvent on it without registering any name and
 * handler pair first.
 */
using UnityEngine;
using net.telderix.common.uihelpers;
using net.telderix.common.util;
using net.telderix.component.ui.bases;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// 自动生成代码，其工作是：
///为场景/UI层次结构中的登录界面的"登录"按钮设置点击事件响应代码.
///事件响应本身如需留给业务定制，可集中写入Loginwnd.cs.
/// 业务代码中通过名字寻找"登录"界面内的"登录"按钮的技术方法为：GameObject.Find("ui_btn_login_login")
/// 按钮自身需通过InitButtonOnClickListener实现其1个或多个响应函数，或者所在的GameObjectWithClickEvent4Btn对象下通过AddOnClickListener来挂载
/// </summary>
public class CommonLevelbtnButtonClickHandler
{
    /// <summary>
    /// 全部UI控件名枚举清单
    /// </summary>
    public enum CTRL_NAME
    {
        /// <summary>
        /// ToString() on a member gives its name, such as "ui_taskbtn_common_levelbtn", and not its
        /// number.
        /// </summary>
        ui_taskbtn_common_levelbtn = 0,
        ui_num10image_common_taskcount = 1,
        ui_image_common_taskbg = 2,
    }

    public CommonLevelbtnButtonClickHandler()
    {
    }

    public void bindClick4CommonLevelbtn()
    {
        GecaoButtonOnClickHelper bindHelper = GecaoButtonOnClickHelper.newInstance();

        bindHelper.BindButtonOnClickEvent();
    }

}
