/*
 * Lists six controls, none of them a ui_btn_ member. bindClick4PkHeropkiteminfo adds no click
 * events before calling BindButtonOnClickEvent, so no handler is attached to any of these controls
 * here.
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

public class PkHeropkiteminfoButtonClickHandler
{
	public enum CTRL_NAME : int
	{
		ui_heropkiteminfo_pk_heropkiteminfo=0,
		ui_image_pk_bg=1,
		ui_image_pk_avatar=2,
		ui_label_pk_name=3,
		ui_label_pk_level=4,
		ui_hpbar_pk_hpbar=5,
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4PkHeropkiteminfo()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		vHelper.BindButtonOnClickEvent();
	}
}
