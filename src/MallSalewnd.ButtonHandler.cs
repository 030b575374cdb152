/*
 * Gives the controls of the mall sale window fixed names and connects its four ui_btn_ controls
 * (buy, close, add, sub) to empty virtual handlers. bindClick4MallSalewnd registers each button's
 * enum name string with its handler on a GecaoButtonOnClickHelper, then calls
 * BindButtonOnClickEvent.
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

public class MallSalewndButtonClickHandler
{
	public enum CTRL_NAME : int
	{
		ui_window_mall_salewnd=0,
		ui_image_mall_beijing1=1,
		ui_image_mall_beijing2=2,
		ui_image_mall_boxbeijing=3,
		ui_image_mall_daojujieshao=4,
		ui_image_mall_baoxiang=5,
		ui_btn_mall_buy=6,
		ui_btn_mall_close=7,
		ui_btn_mall_add=8,
		ui_btn_mall_sub=9,
		ui_inputtext_mall_num=10,
		ui_image_mall_inputbg=11,
		/// <summary>
		/// ui_lpbtn_mall_hit and ui_inputtext_mall_num get no handler here; only the four ui_btn_
		/// members are registered.
		/// </summary>
		ui_lpbtn_mall_hit=12,
	}

	public virtual void btnBuyMallSalewndOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnCloseMallSalewndOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnAddMallSalewndOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnSubMallSalewndOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4MallSalewnd()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		// Each key is the enum member name, for example "ui_btn_mall_buy", so renaming a member
		// changes the key the helper receives.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mall_buy.ToString(), this.btnBuyMallSalewndOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mall_close.ToString(), this.btnCloseMallSalewndOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mall_add.ToString(), this.btnAddMallSalewndOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mall_sub.ToString(), this.btnSubMallSalewndOnClick);
		vHelper.BindButtonOnClickEvent();
	}
}
