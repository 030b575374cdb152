/*
 * Lists two controls, a window entry and a chapter title label, and neither is a ui_btn_ member.
 * The binding method calls BindButtonOnClickEvent on a helper from newInstance without adding any
 * click events.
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

public class PkPvechapterinfoButtonClickHandler
{
	public enum CTRL_NAME : int
	{
		ui_pvechapterinfo_pk_pvechapterinfo=0,
		ui_label_pk_chaptertitle=1,
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4PkPvechapterinfo()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		vHelper.BindButtonOnClickEvent();
	}
}
