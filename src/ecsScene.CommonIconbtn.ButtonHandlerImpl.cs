/*
 * Derives from CommonIconbtnButtonClickHandler. Its binding method gets a GecaoButtonOnClickHelper
 * and calls BindButtonOnClickEvent without adding any click events, so it registers no handlers of
 * its own.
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

public class CommonIconbtnButtonClickHandlerImpl : CommonIconbtnButtonClickHandler
{
	public void bindClick4CommonIconbtnSceneXXXXXX()
	{
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		vHelper.BindButtonOnClickEvent();
	}
}
