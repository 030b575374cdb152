/*
 * Lists the controls of the fight mission-completed panel and gives its close and share-to-fb
 * buttons virtual handlers with empty bodies. bindClick4FightMissioncompleted registers both name
 * and handler pairs on one GecaoButtonOnClickHelper and only then calls BindButtonOnClickEvent.
 * Subclasses override the two handlers to supply the behaviour, and the other listed images and
 * labels get no handler here.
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
public class FightMissioncompletedButtonClickHandler
{
    /// <summary>
    /// 全部UI控件名枚举清单
    /// </summary>
    public enum CTRL_NAME
    {
        ui_panel_fight_missioncompleted = 0,
        ui_image_fight_bg = 1,
        ui_image_fight_image = 2,
        ui_image_fight_stars = 3,
        ui_image_fight_back = 4,
        ui_image_fight_completed = 5,
        ui_image_fight_mission = 6,
        ui_label_fight_scroelabel = 7,
        ui_image_fight_scorebox = 8,
        ui_btn_fight_close = 9,
        ui_btn_fight_sharetofb = 10,
    }

    public FightMissioncompletedButtonClickHandler()
    {
    }

    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnCloseFightMissioncompletedOnClick(Button btn)
    {

    }
    /// <summary>
    /// 生成此类的本质目的是为了实现一个业务方法，由调用者直接实现并替换即可
    /// </summary>
    /// <param name="btn"></param>
    public virtual void btnSharetofbFightMissioncompletedOnClick(Button btn)
    {

    }

    public void bindClick4FightMissioncompleted()
    {
        GecaoButtonOnClickHelper bindHelper = GecaoButtonOnClickHelper.newInstance();

        // Both registrations must come before BindButtonOnClickEvent on the same helper. The
        // strings are the member names "ui_btn_fight_close" and "ui_btn_fight_sharetofb", and the
        // virtual method groups reach any subclass override.
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_fight_close.ToString(), btnCloseFightMissioncompletedOnClick);
        bindHelper.AddOnClickEvent(CTRL_NAME.ui_btn_fight_sharetofb.ToString(), btnSharetofbFightMissioncompletedOnClick);
        bindHelper.BindButtonOnClickEvent();
    }

}
