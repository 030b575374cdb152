/*
 * Overrides the task button's click handler with an empty body. It registers that override under
 * the name string of CTRL_NAME.ui_btn_common_taskbtn and then binds, so the delegate the helper
 * receives is this override.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using net.telderix.common.uihelpers;
using net.telderix.common.uihelpers.SelflyEvent;
using net.telderix.common.basedefine;
using net.telderix.sanguo.BaseDefines;
using net.telderix.sanguo.CSharpDefines;
using net.telderix.sanguo.DataDefines;

public class CommonTaskbtnButtonClickHandlerImpl : CommonTaskbtnButtonClickHandler
{
	// 实现点击事件

	public override void btnTaskbtnCommonTaskbtnOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4CommonTaskbtnSceneXXXXXX()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		// ToString yields the member name "ui_btn_common_taskbtn", which becomes the helper's key.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_common_taskbtn.ToString(), this.btnTaskbtnCommonTaskbtnOnClick);
		vHelper.BindButtonOnClickEvent();
	}
}
