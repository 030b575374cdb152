/*
 * Gives the forty-seven controls of the PkPkmain screen fixed names and connects its eleven
 * ui_btn_ controls to empty virtual handlers. bindClick4PkPkmain passes each button's enum name
 * string and matching handler to a GecaoButtonOnClickHelper, then calls BindButtonOnClickEvent
 * once all are added. Derived classes supply the behaviour by overriding the handlers, and the
 * delegates dispatch virtually.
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

public class PkPkmainButtonClickHandler
{
	/// <summary>
	/// Members run from 0 to 46. Only the name strings of ui_btn_ members are used, so the numbers
	/// can change without affecting binding.
	/// </summary>
	public enum CTRL_NAME : int
	{
		ui_window_pk_pkmain=0,
		ui_image_pk_heroavatar=1,
		ui_label_pk_heroname=2,
		ui_label_pk_herolevel=3,
		ui_hpbar_pk_herohpbar=4,
		ui_hpbar_pk_herorabar=5,
		ui_label_pk_heroexp=6,
		ui_btn_pk_cameratoback=7,
		ui_image_pk_bossavatar=8,
		ui_label_pk_bossname=9,
		ui_image_pk_bossbar1=10,
		ui_image_pk_bosshpbarfull=11,
		ui_label_pk_bosshprange=12,
		ui_btn_pk_autofight=13,
		ui_btn_pk_pausefight=14,
		ui_label_pk_timehour=15,
		ui_label_pk_timemin=16,
		ui_label_pk_timesec=17,
		ui_image_pk_starimg1=18,
		ui_label_pk_startext1=19,
		ui_image_pk_starimg2=20,
		ui_label_pk_startext2=21,
		ui_image_pk_starimg3=22,
		ui_label_pk_startext3=23,
		ui_btn_pk_changecamera=24,
		ui_btn_pk_fangun=25,
		ui_btn_pk_jineng1=26,
		ui_btn_pk_jineng2=27,
		ui_btn_pk_jineng3=28,
		ui_btn_pk_jineng4=29,
		/// <summary>
		/// Neither ui_lpbtn_pk_pugong nor ui_joystick_pk_touch is registered; this class attaches
		/// no handler to them.
		/// </summary>
		ui_lpbtn_pk_pugong=30,
		ui_joystick_pk_touch=31,
		ui_image_pk_touchthumb=32,
		ui_btn_pk_message=33,
		ui_btn_pk_talk=34,
		ui_image_pk_team1avatar=35,
		ui_label_pk_team1level=36,
		ui_hpbar_pk_team1hpbar=37,
		ui_hpbar_pk_team1npbar=38,
		ui_image_pk_team2avatar=39,
		ui_label_pk_team2level=40,
		ui_hpbar_pk_team2hpbar=41,
		ui_hpbar_pk_team2npbar=42,
		ui_image_pk_team3avatar=43,
		ui_label_pk_team3level=44,
		ui_hpbar_pk_team3hpbar=45,
		ui_hpbar_pk_team3npbar=46,
	}

	/// <summary>
	/// Every handler here is empty and takes the Button the helper passes in. An override must keep
	/// that parameter so the method group still fits AddOnClickEvent.
	/// </summary>
	public virtual void btnCameratobackPkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnAutofightPkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnPausefightPkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnChangecameraPkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnFangunPkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	/// <summary>
	/// There is one method per jineng control, so each of ui_btn_pk_jineng1 to ui_btn_pk_jineng4
	/// can be overridden on its own.
	/// </summary>
	public virtual void btnJineng1PkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJineng2PkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJineng3PkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJineng4PkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnMessagePkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnTalkPkPkmainOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4PkPkmain()
	{
		// The helper is held only in this local. Running the method again repeats all eleven
		// registrations on another helper.
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		// For example, CTRL_NAME.ui_btn_pk_cameratoback.ToString() gives "ui_btn_pk_cameratoback",
		// not "7", and that string is the key paired with the handler.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_cameratoback.ToString(), this.btnCameratobackPkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_autofight.ToString(), this.btnAutofightPkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_pausefight.ToString(), this.btnPausefightPkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_changecamera.ToString(), this.btnChangecameraPkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_fangun.ToString(), this.btnFangunPkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_jineng1.ToString(), this.btnJineng1PkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_jineng2.ToString(), this.btnJineng2PkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_jineng3.ToString(), this.btnJineng3PkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_jineng4.ToString(), this.btnJineng4PkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_message.ToString(), this.btnMessagePkPkmainOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_pk_talk.ToString(), this.btnTalkPkPkmainOnClick);
		// This call comes after all eleven AddOnClickEvent calls, so the helper holds every pair
		// when it binds.
		vHelper.BindButtonOnClickEvent();
	}
}
