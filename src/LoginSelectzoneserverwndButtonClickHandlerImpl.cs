/*
 * Creates a new GecaoButtonOnClickHelper for the zone-server window and calls
 * BindButtonOnClickEvent with nothing registered, so this class attaches no handlers.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.modules.login;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.common.uihelpers;

public class LoginSelectzoneserverwndButtonClickHandlerImpl : LoginSelectzoneserverwndButtonClickHandler
{
    public void bindClick4LoginSelectzoneserverwndSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();

        up.BindButtonOnClickEvent();
    }
}
