/*
 * Registers the mall sale window's buy, close, add and sub controls with their override handlers,
 * each looked up by its CTRL_NAME string, then binds them all through one
 * GecaoButtonOnClickHelper.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.common.uihelpers;
using net.telderix.common.util;

public class MallSalewndButtonClickHandlerImpl : MallSalewndButtonClickHandler
{
    public override void btnBuyMallSalewndOnClick(Button btn)
    {
    }

    public override void btnCloseMallSalewndOnClick(Button btn)
    {
    }

    public override void btnAddMallSalewndOnClick(Button btn)
    {
        
    }

    public override void btnSubMallSalewndOnClick(Button btn)
    {
    }

    /// <summary>
    /// A new helper is created on each call, so calling this twice builds two separate sets of
    /// registrations.
    /// </summary>
    public void bindClick4MallSalewndSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
        up.AddOnClickEvent(MallSalewndButtonClickHandler.CTRL_NAME.ui_btn_mall_buy.ToString(),
            this.btnBuyMallSalewndOnClick
            );
        up.AddOnClickEvent(MallSalewndButtonClickHandler.CTRL_NAME.ui_btn_mall_close.ToString(),
            this.btnCloseMallSalewndOnClick
            );
        up.AddOnClickEvent(MallSalewndButtonClickHandler.CTRL_NAME.ui_btn_mall_add.ToString(),
            this.btnAddMallSalewndOnClick
            );
        up.AddOnClickEvent(MallSalewndButtonClickHandler.CTRL_NAME.ui_btn_mall_sub.ToString(),
            this.btnSubMallSalewndOnClick
            );
        // Binding comes last, after all four names have been added.
        up.BindButtonOnClickEvent();
    }
}
