/*
 * Binds the PVE level info panel's four controls to their override handlers, each looked up by its
 * CTRL_NAME string: saodang5, saodang1, fight and close. One GecaoButtonOnClickHelper collects all
 * four names before a single BindButtonOnClickEvent call. The handler bodies are empty, so a click
 * currently has no visible effect.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.common;
using net.telderix.common.uihelpers;


public class PkPvelevelinfoButtonClickHandlerImpl : PkPvelevelinfoButtonClickHandler
{
    public override void btnSaodang5PkPvelevelinfoOnClick(Button btn)
    {
    }

    public override void btnSaodang1PkPvelevelinfoOnClick(Button btn)
    {
    }

    public override void btnFightPkPvelevelinfoOnClick(Button btn)
    {
    }

    public override void btnClosePkPvelevelinfoOnClick(Button btn)
    {
    }



    public void bindClick4PkPvelevelinfoSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
        up.AddOnClickEvent(PkPvelevelinfoButtonClickHandler.CTRL_NAME.ui_btn_pk_saodang5.ToString(),
            this.btnSaodang5PkPvelevelinfoOnClick
        );
        up.AddOnClickEvent(PkPvelevelinfoButtonClickHandler.CTRL_NAME.ui_btn_pk_saodang1.ToString(),
            this.btnSaodang1PkPvelevelinfoOnClick
            );
        up.AddOnClickEvent(PkPvelevelinfoButtonClickHandler.CTRL_NAME.ui_btn_pk_fight.ToString(),
            this.btnFightPkPvelevelinfoOnClick
            );
        up.AddOnClickEvent(PkPvelevelinfoButtonClickHandler.CTRL_NAME.ui_btn_pk_close.ToString(),
            this.btnClosePkPvelevelinfoOnClick
            );
        up.BindButtonOnClickEvent();
    }
}
