/*
 * Binds the PK main screen's eleven controls, covering camera, fight control, dodge, four skill
 * slots, message and talk, to their override handlers through one GecaoButtonOnClickHelper. Each
 * control is found by the string form of its CTRL_NAME member and paired with the handler whose
 * name matches it. All handler bodies here are empty, so binding fixes which method runs on a
 * click but none of them changes game state yet. Behavior for any button is added by filling in
 * its override; the registration in bindClick4PkPkmainSceneXXXXXX then needs no change.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.common.uihelpers;
using net.telderix.common;

public class PkPkmainButtonClickHandlerImpl : PkPkmainButtonClickHandler
{
    public override void btnCameratobackPkPkmainOnClick(Button btn)
    {
    }

    public override void btnAutofightPkPkmainOnClick(Button btn)
    {
        
    }

    public override void btnPausefightPkPkmainOnClick(Button btn)
    {
        
    }

    public override void btnChangecameraPkPkmainOnClick(Button btn)
    {
        
    }

    public override void btnFangunPkPkmainOnClick(Button btn)
    {
        
    }

    public override void btnJineng1PkPkmainOnClick(Button btn)
    {

    }

    public override void btnJineng2PkPkmainOnClick(Button btn)
    {

    }

    public override void btnJineng3PkPkmainOnClick(Button btn)
    {

    }

    public override void btnJineng4PkPkmainOnClick(Button btn)
    {

    }

    public override void btnMessagePkPkmainOnClick(Button btn)
    {
    }

    public override void btnTalkPkPkmainOnClick(Button btn)
    {
    }

    /// <summary>
    /// Every registration must come before the final bind; a new helper is made on each call.
    /// </summary>
    public void bindClick4PkPkmainSceneXXXXXX() 
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_cameratoback.ToString(),
            this.btnCameratobackPkPkmainOnClick
        );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_autofight.ToString(),
            this.btnAutofightPkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_pausefight.ToString(),
            this.btnPausefightPkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_changecamera.ToString(),
            this.btnChangecameraPkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_fangun.ToString(),
            this.btnFangunPkPkmainOnClick
            );
        // The four skill slots use separate controls and handlers, from jineng1 through jineng4.
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_jineng1.ToString(),
            this.btnJineng1PkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_jineng2.ToString(),
            this.btnJineng2PkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_jineng3.ToString(),
            this.btnJineng3PkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_jineng4.ToString(),
            this.btnJineng4PkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_message.ToString(),
            this.btnMessagePkPkmainOnClick
            );
        up.AddOnClickEvent(PkPkmainButtonClickHandler.CTRL_NAME.ui_btn_pk_talk.ToString(),
            this.btnTalkPkPkmainOnClick
            );
        // Runs once, after all eleven names have been added.
        up.BindButtonOnClickEvent();
    }
}
