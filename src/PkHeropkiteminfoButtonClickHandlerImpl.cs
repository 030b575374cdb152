/*
 * Creates a button helper for the hero item info panel and binds it with nothing registered.
 */
using Telderix.UI;
using net.telderix.common.uihelpers;

public class PkHeropkiteminfoButtonClickHandlerImpl : PkHeropkiteminfoButtonClickHandler
{
    public void bindClick4PkHeropkiteminfoSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();

        up.BindButtonOnClickEvent();
    }
}
