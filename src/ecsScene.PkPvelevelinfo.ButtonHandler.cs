/*
 * Names fifteen controls of the PkPvelevelinfo window and connects its four ui_btn_ controls
 * (saodang5, saodang1, fight and close) to empty virtual handlers. bindClick4PkPvelevelinfo
 * registers each handler under its enum member name on a GecaoButtonOnClickHelper, then calls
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

public class PkPvelevelinfoButtonClickHandler
{
	public enum CTRL_NAME : int
	{
		ui_window_pk_pvelevelinfo=0,
		ui_label_pk_leveltitle=1,
		ui_image_pk_star1=2,
		ui_image_pk_star2=3,
		ui_image_pk_star3=4,
		ui_image_pk_enimylabel=5,
		ui_table_pk_enimylist=6,
		ui_image_pk_awardlabel=7,
		ui_table_pk_awardlist=8,
		ui_image_pk_xiaohaolabel=9,
		ui_table_pk_xiaohaolist=10,
		ui_btn_pk_saodang5=11,
		ui_btn_pk_saodang1=12,
		ui_btn_pk_fight=13,
		ui_btn_pk_close=14,
	}

	/// <summary>
	/// Separate handlers for ui_btn_pk_saodang5 and ui_btn_pk_saodang1 let a derived class treat
	/// the two controls differently; both are empty here.
	/// </summary>
	public virtual void btnSaodang5PkPvelevelinfoOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnSaodang1PkPvelevelinfoOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnFightPkPvelevelinfoOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnClosePkPvelevelinfoOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4PkPvelevelinfo()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_saodang5.ToString(), this.btnSaodang5PkPvelevelinfoOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_saodang1.ToString(), this.btnSaodang1PkPvelevelinfoOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_fight.ToString(), this.btnFightPkPvelevelinfoOnClick);
		// The key "ui_btn_pk_close" matches the string PkPveButtonClickHandler uses. The two enums
		// are distinct types, but ToString gives the same text for both.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_close.ToString(), this.btnClosePkPvelevelinfoOnClick);
		vHelper.BindButtonOnClickEvent();
	}
}
