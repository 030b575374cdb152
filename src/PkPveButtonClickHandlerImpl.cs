/*
 * Starts a PVE level by asking the server to begin the fight and then entering the PK scene when
 * the reply arrives. The three level handlers pass levels 1, 2 and 3 to EnterPVE, which sends a
 * PVEBeginPkForMaplevel request. EnterPVECallback reacts only to the matching response type: it
 * logs the reply as XML, builds a PKMain show param, copies the player info, and enters the PK
 * scene. The bind method registers no handlers.
 */
using Telderix.UI;
using UnityEngine.UI;
using UnityEngine;
using net.telderix.common.uihelpers;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.common.util;
using net.telderix.utils;

using net.telderix.gecaoshoulie.modules.pk;

public class PkPveButtonClickHandlerImpl : PkPveButtonClickHandler
{

    public void bindClick4PkPveSceneXXXXXX()
    {
        GecaoButtonOnClickHelper up = GecaoButtonOnClickHelper.newInstance();

        up.BindButtonOnClickEvent();
    }

    public void btnLv1PkPveOnClick(Button btn)
    {
		EnterPVE (1);

    }

    public void btnLv2PkPveOnClick(Button btn)
    {
        EnterPVE(2);
    }

    public void btnLv3PkPveOnClick(Button btn)
    {
		EnterPVE (3);
    }

	/// <summary>
	/// 进入关卡
	/// </summary>
	/// <param name="levelId">Level identifier.</param>
	public void EnterPVE (int levelId)
	{
		PVEBeginPkForMaplevelProtoBufRequest requt = new PVEBeginPkForMaplevelProtoBufRequest ();
		requt.level_id = levelId;
		// The reply arrives later in EnterPVECallback rather than as a return value.
		ProtoBufRPCUtil.addReqTask(requt, EnterPVECallback);
	}

	public void EnterPVECallback(object obj)
	{
		// Any other object passed to the callback is ignored.
		if (obj is PVEBeginPkForMaplevelProtoBufResponse) {
			PVEBeginPkForMaplevelProtoBufResponse pbre = obj as PVEBeginPkForMaplevelProtoBufResponse;
			BLDebug.LogWarning (net.telderix.utils.StringUtil.toXML<PVEBeginPkForMaplevelProtoBufResponse>(pbre));

			PKPKMainLogicSceneShowParam pkParam = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.newLogicSceneShowParam (net.telderix.gecaoshoulie.mgameprotorpc.common.GameModuleType.GM_PK, "PKMain")
				as PKPKMainLogicSceneShowParam;
			// playerInfo is copied only when set; otherwise the param keeps whatever it was
			// created with.
			if(GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo != null)
			{
				pkParam.playerInfo = GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo;
			}
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterPKScene (pkParam);
		}
	}
}
