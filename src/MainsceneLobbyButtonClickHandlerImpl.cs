/*
 * Wires every lobby button to its override and opens other game modules from two of them. Twenty
 * handlers are registered, each under the CTRL_NAME entry that matches its own name. The lilian
 * handler opens the GM_PK module's PKMain scene with a preset map id, and the jijia handler opens
 * the GM_HeroGrow module's MainScene. Both handlers first ask the target module for a fresh
 * LogicSceneShowParam and then pass it to the game manager together with the same module type and
 * scene name. The other handlers have empty bodies, so a click on them changes nothing.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.modules;
using net.telderix.gecaoshoulie.mgameprotorpc.common;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.modules.modulesmanager;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.herogrow;
public class MainsceneLobbyButtonClickHandlerImpl : MainsceneLobbyButtonClickHandler
{
    public override void btnJinqianaddMainsceneLobbyOnClick(Button btn)
    {
    }

    public override void btnBaoshiaddMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnNengliangaddMainsceneLobbyOnClick(Button btn)
    {
        
    }

    public override void btnShenjiMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnBaozangMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnHuodongMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnJianglifangMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnLilianMainsceneLobbyOnClick(Button btn)
    {
        // The module and scene name used to create the param are the same pair later passed to
        // showLogicScene, so the param belongs to the scene that is shown.
        LogicSceneShowParam lssp3 = net.telderix.gecaoshoulie.modules.GameModuleUtil
        									.getGameModule(GameModuleType.GM_PK).newLogicSceneShowParam("PKMain");
        // The map id has to be set here, before the param is handed over on the next line; later
        // edits would not reach the shown scene.
        lssp3.m_ResPreLoadInfo.mapId = 1001;
		GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showLogicScene(GameModuleType.GM_PK, "PKMain", lssp3);
    }

    public override void btnJingjiMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnZhanyiMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnZhihuguanMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnJijiaMainsceneLobbyOnClick(Button btn)
    {
        // Logs at error level on each click, so it appears in error-filtered logs.
        BLDebug.LogError("2222222执行了btnJijiaMainsceneLobbyOnClick");
        LogicSceneShowParam lssp3 = net.telderix.gecaoshoulie.modules.GameModuleUtil
            .getGameModule(GameModuleType.GM_HeroGrow).newLogicSceneShowParam("MainScene");
        // Unlike the lilian path, no preload fields are filled in before the scene is shown.
        net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance
        .showLogicScene(GameModuleType.GM_HeroGrow, "MainScene", lssp3);
    }

    public override void btnRenwuMainsceneLobbyOnClick(Button btn)
    {
       
    }

    public override void btnBeibaoMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnJuntuanMainsceneLobbyOnClick(Button btn)
    {

    }

    public override void btnPaihangbangMainsceneLobbyOnClick(Button btn)
    {
    }

    public override void btnShejiaoMainsceneLobbyOnClick(Button btn)
    {
    }

    public override void btnShangdianMainsceneLobbyOnClick(Button btn)
    {
    }

    public override void btnChongzhiMainsceneLobbyOnClick(Button btn)
    {
    }

    public override void btnVipMainsceneLobbyOnClick(Button btn)
    {
    }

    /// <summary>
    /// To add a lobby button, override its handler and add one AddOnClickEvent here, keyed by its
    /// CTRL_NAME, before the final bind.
    /// </summary>
    public void bindClick4MainsceneLobbySceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();
        // Each name comes from the CTRL_NAME enum via ToString, so it changes only if the enum
        // member is renamed.
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_jinqianadd.ToString(),
            this.btnJinqianaddMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_baoshiadd.ToString(),
            this.btnBaoshiaddMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_nengliangadd.ToString(),
            this.btnNengliangaddMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_shenji.ToString(),
            this.btnShenjiMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_baozang.ToString(),
            this.btnBaozangMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_huodong.ToString(),
            this.btnHuodongMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_jianglifang.ToString(),
            this.btnJianglifangMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_lilian.ToString(),
            this.btnLilianMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_jingji.ToString(),
            this.btnJingjiMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_zhanyi.ToString(),
            this.btnZhanyiMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_zhihuguan.ToString(),
            this.btnZhihuguanMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_jijia.ToString(),
            this.btnJijiaMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_renwu.ToString(),
            this.btnRenwuMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_beibao.ToString(),
            this.btnBeibaoMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_juntuan.ToString(),
            this.btnJuntuanMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_paihangbang.ToString(),
            this.btnPaihangbangMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_shejiao.ToString(),
            this.btnShejiaoMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_shangdian.ToString(),
            this.btnShangdianMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_chongzhi.ToString(),
            this.btnChongzhiMainsceneLobbyOnClick
            );
        up.AddOnClickEvent(MainsceneLobbyButtonClickHandler.CTRL_NAME.ui_btn_mainscene_vip.ToString(),
            this.btnVipMainsceneLobbyOnClick
            );

        // Runs once after all twenty registrations have been added to this helper.
        up.BindButtonOnClickEvent();
    }
}
