/*
 * Creates a button helper for the PVE level item and binds it with nothing registered.
 */
using Telderix.UI;
using net.telderix.common.uihelpers;

public class PkPvelevelitemButtonClickHandlerImpl : PkPvelevelitemButtonClickHandler
{
    public void bindClick4PkPvelevelitemSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();

        up.BindButtonOnClickEvent();
    }
}
