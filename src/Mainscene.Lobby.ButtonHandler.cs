/*
 * Gives every control of the lobby window a fixed name and connects its twenty button controls to
 * click handlers. CTRL_NAME lists every control, but only its ui_btn_ members are used.
 * bindClick4MainsceneLobby turns each of those members into its name string and hands that string,
 * with the matching virtual handler, to a GecaoButtonOnClickHelper, then calls
 * BindButtonOnClickEvent. The handlers are empty here, so a click does nothing unless a derived
 * class overrides them. Because the delegates are made from virtual methods on this, the override
 * is the method that gets registered.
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

public class MainsceneLobbyButtonClickHandler
{
	/// <summary>
	/// The numeric values are never read in this class. Binding uses only member names, so renaming
	/// a ui_btn_ member changes the key sent to the helper, while renumbering or reordering members
	/// does not.
	/// </summary>
	public enum CTRL_NAME : int
	{
		/// <summary>
		/// Window, image and label members such as this one are listed but never registered for
		/// clicks.
		/// </summary>
		ui_window_mainscene_lobby=0,
		ui_image_mainscene_heroinfobg=1,
		ui_image_mainscene_heroavatar=2,
		ui_label_mainscene_heroname=3,
		ui_label_mainscene_heroleveltitle=4,
		ui_label_mainscene_herozhandouli=5,
		ui_image_mainscene_huobibg=6,
		ui_label_mainscene_jinqianlabel=7,
		ui_btn_mainscene_jinqianadd=8,
		ui_label_mainscene_baoshilabel=9,
		ui_btn_mainscene_baoshiadd=10,
		ui_label_mainscene_nenglianglabel=11,
		ui_btn_mainscene_nengliangadd=12,
		ui_image_mainscene_gonggaobg=13,
		ui_label_mainscene_gonggaolabel=14,
		ui_image_mainscene_huodongbg=15,
		ui_btn_mainscene_shenji=16,
		ui_btn_mainscene_baozang=17,
		ui_btn_mainscene_huodong=18,
		ui_btn_mainscene_jianglifang=19,
		ui_btn_mainscene_lilian=20,
		ui_btn_mainscene_jingji=21,
		ui_btn_mainscene_zhanyi=22,
		ui_image_mainscene_jichuxitongbg=23,
		ui_btn_mainscene_zhihuguan=24,
		ui_btn_mainscene_jijia=25,
		ui_btn_mainscene_renwu=26,
		ui_btn_mainscene_beibao=27,
		ui_btn_mainscene_juntuan=28,
		ui_btn_mainscene_paihangbang=29,
		ui_btn_mainscene_shejiao=30,
		ui_btn_mainscene_shangdian=31,
		ui_image_mainscene_liaotianbg=32,
		ui_label_mainscene_liaotianmsg=33,
		ui_image_mainscene_renwubg=34,
		ui_label_mainscene_tishineiyonglabel=35,
		ui_label_mainscene_tishizhuangtailabel=36,
		ui_label_mainscene_tishimubiaolabel=37,
		ui_image_mainscene_tishijiangli1=38,
		ui_image_mainscene_tishijiangli2=39,
		ui_image_mainscene_chongzhibg=40,
		ui_btn_mainscene_chongzhi=41,
		ui_btn_mainscene_vip=42,
	}

	/// <summary>
	/// Each handler takes the Button the helper passes in and does nothing at this level. An
	/// override must keep this signature so the method group still fits what AddOnClickEvent
	/// accepts.
	/// </summary>
	public virtual void btnJinqianaddMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnBaoshiaddMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnNengliangaddMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnShenjiMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnBaozangMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnHuodongMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJianglifangMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnLilianMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJingjiMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnZhanyiMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnZhihuguanMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJijiaMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnRenwuMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnBeibaoMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnJuntuanMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnPaihangbangMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnShejiaoMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnShangdianMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnChongzhiMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}
	public virtual void btnVipMainsceneLobbyOnClick(UnityEngine.UI.Button btn)
	{
		
	}

	// ------------------------------------------------------------------------------------------------------------------

	public void bindClick4MainsceneLobby()
	{
		// The helper is held only in this local. Calling the method a second time repeats all
		// twenty registrations on another helper obtained from newInstance.
		GecaoButtonOnClickHelper vHelper = GecaoButtonOnClickHelper.newInstance();

		// Enum.ToString gives the member name, not the number, so ui_btn_mainscene_jinqianadd
		// becomes "ui_btn_mainscene_jinqianadd", not "8". this.btnJinqianaddMainsceneLobbyOnClick
		// creates a delegate bound to this object that dispatches virtually, so a subclass
		// override is the method that runs.
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_jinqianadd.ToString(), this.btnJinqianaddMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_baoshiadd.ToString(), this.btnBaoshiaddMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_nengliangadd.ToString(), this.btnNengliangaddMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_shenji.ToString(), this.btnShenjiMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_baozang.ToString(), this.btnBaozangMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_huodong.ToString(), this.btnHuodongMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_jianglifang.ToString(), this.btnJianglifangMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_lilian.ToString(), this.btnLilianMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_jingji.ToString(), this.btnJingjiMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_zhanyi.ToString(), this.btnZhanyiMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_zhihuguan.ToString(), this.btnZhihuguanMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_jijia.ToString(), this.btnJijiaMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_renwu.ToString(), this.btnRenwuMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_beibao.ToString(), this.btnBeibaoMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_juntuan.ToString(), this.btnJuntuanMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_paihangbang.ToString(), this.btnPaihangbangMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_shejiao.ToString(), this.btnShejiaoMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_shangdian.ToString(), this.btnShangdianMainsceneLobbyOnClick);
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_chongzhi.ToString(), this.btnChongzhiMainsceneLobbyOnClick);
		// This is the last of twenty registrations, one for each ui_btn_ member; its key is
		// "ui_btn_mainscene_vip", not "42".
		vHelper.AddOnClickEvent(CTRL_NAME.ui_btn_mainscene_vip.ToString(), this.btnVipMainsceneLobbyOnClick);
		// This call comes after every AddOnClickEvent, so the helper already holds all twenty name
		// and handler pairs when it binds.
		vHelper.BindButtonOnClickEvent();
	}
}
