/*
 * Builds the cross-server war champion display in the loaded scene. For ranks 1 to 3 it places a
 * statue model under a named scene node, writes a 3D caption from that rank's boss info, and makes
 * three collider objects clickable. A click passes through a handler that ignores taps over UI or
 * when the player is too far away, then jumps to a configured target. The click switch, detect
 * distance and jump target are read from config on each access.
 */
using UnityEngine;
using net.telderix.common;
using Telderix.Common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;

public class CrossServerModelManager {
	/// <summary>
	/// Any config value above zero enables clicks; the default of 1 leaves them on.
	/// </summary>
	public static bool EnableModelClick{
		get{
			return CommonConfManager.getInt ("enable_cross_server_war_model", 1) > 0;
		}
	}

	public static float ModelClickDetectDistance{
		get{
			return CommonConfManager.getFloat ("cross_server_war_model_click_detect_distance", 50f);
		}
	}

	public static string ModelClickJumpString{
		get{
			return CommonConfManager.getString ("cross_server_war_model_click_jump_string", "crossServerWar");
		}
	}

	/// <summary>
	/// Each step is skipped when GameObject.Find returns null for a missing or inactive object.
	/// Ranks 1 to 3 read boss info indices 0 to 2. The statue transform returned by
	/// GetShowMechaModel is not kept.
	/// </summary>
	public static void GenCrossBossModel()
	{
		int mechaId = CrossServerWarManager.Instance.GetMechaIdByRank( 1 );
		GameObject go = GameObject.Find( "Model/Birthplace_01/jiedian" );
		if( go ){
			GetShowMechaModel( mechaId, 1 , go.transform );
		}

		mechaId = CrossServerWarManager.Instance.GetMechaIdByRank( 2 );
		go = GameObject.Find( "Model/Birthplace_02/jiedian (2)" );
		if( go ){
			GetShowMechaModel( mechaId, 2 , go.transform );
		}

		mechaId = CrossServerWarManager.Instance.GetMechaIdByRank( 3 );
		go = GameObject.Find( "Model/Birthplace_03/jiedian (2)" );
		if( go ){
			GetShowMechaModel( mechaId, 3 , go.transform );
		}



		go = GameObject.Find( "Model/Birthplace_01/Plane015" );
		if( go )
		{
			CrossServerWarShowInfo bossInfo = CrossServerWarManager.Instance.GetBossInfo( 0 );
			SetChampionStatueDescription( go, bossInfo, 1 );
		}
		go = GameObject.Find( "Model/Birthplace_02/Plane015 (1)" );
		if( go )
		{
			CrossServerWarShowInfo bossInfo = CrossServerWarManager.Instance.GetBossInfo( 1 );
			SetChampionStatueDescription( go, bossInfo, 2 );
		}
		go = GameObject.Find( "Model/Birthplace_03/Plane015 (1)" );
		if( go )
		{
			CrossServerWarShowInfo bossInfo = CrossServerWarManager.Instance.GetBossInfo( 2 );
			SetChampionStatueDescription( go, bossInfo, 3 );
		}

		// AttachModelController checks for null itself, so these results are passed on unchecked.
		// Running this method again adds another controller component and another click
		// subscription to each collider.
		go = GameObject.Find ("Colliders/Cylinder (1)");
		AttachModelController (go);

		go = GameObject.Find ("Colliders/Cylinder (2)");
		AttachModelController (go);

		go = GameObject.Find ("Colliders/Cylinder (3)");
		AttachModelController (go);
	}

	static void SetChampionStatueDescription( GameObject statueNameRoot, CrossServerWarShowInfo info, int rank )
	{
		// An existing TextMesh under the statue is reused, so repeated calls only update its text.
		// Otherwise a prefab is instantiated, nudged 0.01 along local z and turned 180 degrees
		// about y.
		TextMesh tmPlayerName = statueNameRoot.GetComponentInChildren <TextMesh>();
		if( tmPlayerName == null ){
			tmPlayerName = ResourceManager.Instance.LoadAndInstantiate <TextMesh> ("ChampionStatueDescription3DText");
			if ( tmPlayerName ){
				tmPlayerName.transform.SetParent(statueNameRoot.transform);
				tmPlayerName.transform.localPosition = new Vector3( 0f, 0f, 0.01f );
				tmPlayerName.transform.localRotation = Quaternion.Euler( 0f, 180f, 0f );
				tmPlayerName.transform.localScale = new Vector3( 1f, 1f, 1f );
			}	
		}


		if ( tmPlayerName ){
			if( info != null ){
				string zoneName = Telderix.UI.LoginUtil.GetZoneName( info.zoneId );
				// The zone name carried in the info is used when the lookup returns null or empty.
				if( string.IsNullOrEmpty( zoneName ) ){
					zoneName = info.zoneName;
				}
				tmPlayerName.text = Localization.GetTextFormatEx ("champoin_statue_name_3d_format", rank, zoneName, info.playerName);
			} else {
				// Missing info clears the caption rather than leaving old text.
				tmPlayerName.text = string.Empty;
			}
		}
	}

	/// <summary>
	/// Returns null for a negative id or an id with no role row. For example, asset name "X" gives
	/// "X_diaoxiang_jin" at rank 1 and "X_diaoxiang_yin" at ranks 2 and 3.
	/// </summary>
	static Transform GetShowMechaModel(int mechaId, int rank, Transform paTrans) {
		if (mechaId < 0) {
			BLDebug.LogError ("Mechid 小于0");
			return null;
		}

		TblfightRoleinfo4Proto roleInfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById (mechaId);
		if (roleInfo == null) {
			BLDebug.LogError ("没有Mechid" + mechaId + "的机甲数据");	
			return null;
		}
		string tempStr = "_jin";
		if (rank > 1) {
			tempStr = "_yin";
		}
		string assetName = roleInfo.assetName + "_diaoxiang" + tempStr;

		Transform resT = ResModelManager.Instance.Instiantiate(assetName) as Transform;
		if(resT)
		{
			resT.SetParent (paTrans);
			resT.localPosition = Vector3 .zero;
			resT.localEulerAngles = Vector3.zero;
		}
		return resT;
	}

	public static void AttachModelController( GameObject model ){
		if (!EnableModelClick) {
			return;
		}
		if (model == null) {
			return;
		}
		CrossServerModelController mc = model.AddComponent<CrossServerModelController> ();
		mc.detectDistance = ModelClickDetectDistance;
		mc.Clicked += OnModelClicked;
	}

	static void OnModelClicked( CrossServerModelController controllder ){
		// Clicks that land over UGUI elements are ignored.
		if (GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.Instance.CheckUguiOver()) {
			return;
		}
		if (!IsPlayerNear ( controllder.transform.position, controllder.detectDistance )) {
			return;
		}
		GecaoshoulieGameManager.JumpTo (ModelClickJumpString);
	}

	static bool IsPlayerNear( Vector3 targetPosition, float distance ){
		if( GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.InstanceWithNotCreate != null ){
			SimpleCharacter player = GecaoMonoBehaviourSingleton4UnityScene<CaltariaMainSceneManager>.InstanceWithNotCreate.player;
			// Both positions go through ZeroY before measuring. With a detect distance of 50, a
			// player exactly 50 units away still counts as near because the test is <=. A missing
			// scene manager or player returns false.
			if( player != null && Vector3.Distance( player.cachedTransform.position.ZeroY (), targetPosition.ZeroY () ) <= distance ){
				return true;
			}
		}
		return false;
	}
}
