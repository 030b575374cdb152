/*
 * Creates a button helper for the PVE chapter info panel and binds it with no click handlers
 * registered.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.common.uihelpers;

public class PkPvechapterinfoButtonClickHandlerImpl : PkPvechapterinfoButtonClickHandler
{

    public void bindClick4PkPvechapterinfoSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
		up.BindButtonOnClickEvent();
    }
}
