/*
 * Overrides the close and share handlers with empty bodies. Both are registered on one
 * GecaoButtonOnClickHelper, keyed by their CTRL_NAME member names, before a single
 * BindButtonOnClickEvent call.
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

public class FightMissioncompletedButtonClickHandlerImpl : FightMissioncompletedButtonClickHandler
{
	// 实现点击事件

	public override void btnCloseFightMissioncompletedOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public override void btnSharetofbFightMissioncompletedOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4FightMissioncompletedSceneXXXXXX()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		// The keys are "ui_btn_fight_close" and "ui_btn_fight_sharetofb". Because the delegates
		// are taken from this, the helper holds the overrides defined in this class.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_fight_close.ToString(), this.btnCloseFightMissioncompletedOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_fight_sharetofb.ToString(), this.btnSharetofbFightMissioncompletedOnClick);
		vHelper.BindButtonOnClickEvent();
	}
}
