/*
 * Lists the common task-button controls and pairs one of them, ui_btn_common_taskbtn, with an
 * overridable click handler whose base body is empty. bindClick4CommonTaskbtn registers that pair
 * on a GecaoButtonOnClickHelper before calling BindButtonOnClickEvent. A subclass gives the click
 * its behaviour by overriding btnTaskbtnCommonTaskbtnOnClick.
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
public class CommonTaskbtnButtonClickHandler
{
    /// <summary>
    /// 全部UI控件名枚举清单
    /// </summary>
    public enum CTRL_NAME
    {
        ui_taskbtn_common_taskbtn = 0,
        ui_num10image_common_taskcount = 1,
        ui_image_common_taskbg = 2,
        ui_btn_common_taskbtn = 3,
    }

    public CommonTaskbtnButtonClickHandler()
    {
    }

    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnTaskbtnCommonTaskbtnOnClick(Button btn)
    {

    }

    public void bindClick4CommonTaskbtn()
    {
        GecaoButtonOnClickHelper bindHelper = GecaoButtonOnClickHelper.newInstance();

        // The handler is a virtual method group bound to this, so the delegate calls any subclass
        // override. The name passed is the string "ui_btn_common_taskbtn", so renaming that member
        // changes it.
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_common_taskbtn.ToString(), btnTaskbtnCommonTaskbtnOnClick);
        bindHelper.BindButtonOnClickEvent();
    }

}
