/*
 * Names five controls of the PkPve window and registers only ui_btn_pk_close, with an empty
 * virtual close handler, on a GecaoButtonOnClickHelper. It then calls BindButtonOnClickEvent.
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

public class PkPveButtonClickHandler
{
	public enum CTRL_NAME : int
	{
		ui_window_pk_pve=0,
		ui_scrollpanelleftright_pk_selectchapterbox=1,
		ui_btn_pk_close=2,
		ui_image_pk_star=3,
		ui_label_pk_startinfo=4,
	}

	public virtual void btnClosePkPveOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4PkPve()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		// The key is "ui_btn_pk_close", the same string PkPvelevelinfoButtonClickHandler registers
		// for its own close button, since both enums use that member name.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_close.ToString(), this.btnClosePkPveOnClick);
		vHelper.BindButtonOnClickEvent();
	}
}
