/*
 * Turns "-gm ..." debug command text into client-side actions. DealRemoteGMCommandToLocal takes a
 * command addressed to a player, keeps it only if the id matches the current player, rewrites it
 * into the local form and hands it to DealLocalGMCommand. DealLocalGMCommand tests the text
 * against a long chain of prefixes and runs the first branch that matches. The branches toggle
 * static switches on GecaoshoulieGameManager, write PlayerPrefs keys, call SDK and manager
 * singletons, or show diagnostics through Toast. The effect stress test runs two coroutines on the
 * game manager that share crtEffectName, and the screen-resolution commands share the saved
 * original resolution.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;
using Telderix.QuaveLorSdk;
using Telderix.ElnolinUsdk;
using Telderix.UI;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.utils;
using ICSharpCode.SharpZipLib.Zip;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.GameGuide;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using Telderix.FeatureGate;
using net.telderix.unitytools.utils;
using Telderix.FeatureGate.UI;
namespace Telderix.Common {
/// <summary>
/// Holds no instance state; the only shared state is crtEffectName and the two resolution fields at
/// the bottom, which last for the whole run of the app.
/// </summary>
public static class GMUtility
{
	/// <summary>
	/// Accepts remote commands of the form "-gm &lt;playerId&gt; &lt;words&gt;". Only commands that
	/// name the current player run, after the id is removed. For example, with player id 12345,
	/// "-gm 12345 fps30" becomes "-gm fps30" and then runs locally. The bool from
	/// DealLocalGMCommand is ignored here, so an unknown command is dropped without notice.
	/// </summary>
	public static void DealRemoteGMCommandToLocal(string cmd){
		if (string.IsNullOrEmpty (cmd)) {
			return;
		}
		// The prefix ends with a space so that player 123 does not match a command addressed to
		// 1234.
		string pc = "-gm " + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId() + " ";
		if (cmd.ToLower().StartsWith(pc)) {
			// Replace swaps every occurrence of the prefix for "-gm ", not only the first, and it
			// works on the text as received rather than the lowercased copy used for the test.
			string localgmcmd = cmd.Replace (pc, "-gm ");
			DealLocalGMCommand (localgmcmd);
		} else if (cmd.ToLower().StartsWith("-gm 00000 whereami")){
			Toast.ShowTip(string.Format("ZoneId:{0}\tPlayerId:{1}", GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId, GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId()));
		}
	}

	/// <summary>
	/// Returns true when the text is null or empty or when a branch ran, and false when no prefix
	/// matched, so a caller can tell a handled command from an unknown one. Branches are tested
	/// from top to bottom with StartsWith and the first match returns. A command that is a prefix
	/// of a longer one must therefore come after it or exclude it explicitly. Most tests lowercase
	/// the input first, so "-GM FPS30" behaves like "-gm fps30".
	/// </summary>
	public static bool DealLocalGMCommand(string cmd){
		if (string.IsNullOrEmpty (cmd)) {
			return true;
		}
		// The two Tapjoy console branches return true once the console is opened or closed.
		if (cmd.ToLower ().StartsWith ("-gm taypjoy open console")) {
			GameObject go = GameObject.Find ("TapjoySample");
			if (go == null) {
				// Instantiate names the copy with a "(Clone)" suffix, so the rename is what lets
				// the GameObject.Find calls in both console branches locate it again. Because of
				// the Find check, opening twice does not create a second console.
				go = GameObject.Instantiate (Resources.Load ("Prefabs/TapjoySample")) as GameObject;
				go.name = "TapjoySample";
			}
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm taypjoy close console")) {
			GameObject go = GameObject.Find ("TapjoySample");
			if (go != null) {
				// DestroyImmediate removes the object in the same frame, so a following open
				// command sees it gone at once.
				GameObject.DestroyImmediate (go);
			}
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm post guide ad")) {
			Toast.ShowTip (cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager>.Instance.SubmitAllGuideDoneEvent ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm clearcache")) {
			Toast.ShowTip ("run " + cmd);
			// A null server list is tolerated by the loop condition and then deletes nothing.
			List<ZoneServerInfoWithStatus> mylist = GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.GetMyServers ();
			for (int i = 0; mylist != null && i < mylist.Count; i++) {
				// Each zone the account has servers in has its own cached config file named by
				// zone id, for example DbbeansConfig4Proto_7.bytes for zone 7.
				String cfgfile = BLDebug.unityPersistentDataPath + "/DbbeansConfig4Proto_" + mylist [i].zone_id + ".bytes";
				bool e1 = net.telderix.common.util.FileUtil.Exists (cfgfile);
				net.telderix.common.util.FileUtil.Delete (cfgfile);
				bool e2 = net.telderix.common.util.FileUtil.Exists (cfgfile);
				// Logs existence before and after the delete, so "True|to|False" confirms that a
				// cached file was really removed.
				Debug.LogError ("清除缓存的配置文件：|" + e1 + "|to|" + e2 + "|" + cfgfile);
			}
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm canshowfreereward")) {
			Toast.ShowTip (cmd);
			// The answer arrives through the callback, so the second toast can appear some time
			// after the first.
			GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callCanShowFreeReward ((bool msg) => {
				Toast.ShowTip("can show: " + msg);
			});
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm queryfreerewards")) {
			Toast.ShowTip (cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callQueryFreeRewardObjs ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm moreapp")) {
			Toast.ShowTip (cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callStartMyMoreApp ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm showmoreapp")) {
			Toast.ShowTip (cmd);
			CaltariaWinManager.Show <QuaveLorMoreAppWindow>(null);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm showscreenads")) {
			Toast.ShowTip (cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callScreenADS ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm uishare")) {
			Toast.ShowTip (cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callSystemUIShare ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm showfreereward")) {
			Toast.ShowTip (cmd);
			CaltariaWinManager.Show<QuaveLorFreeRewardWindow>(null);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm dspay")) {
			Toast.ShowTip (cmd);
			// The product id is cut from the lowercased text, so "-gm dspay ABC" passes "abc",
			// while originalCmd keeps the command as it was typed.
			string protoId = cmd.ToLower ().Replace ("-gm dspay", string.Empty).Trim();
			string originalCmd = cmd;
			GecaoMonoBehaviourSingleton4UnityGolbal<QuaveLorSdkManager>.Instance.callStartPay (protoId, originalCmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm secret dimension on")) {
			Toast.ShowTip (cmd);
			PlayerPrefs.SetInt ("secret_dimension", 1);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm secret dimension off")) {
			Toast.ShowTip (cmd);
			PlayerPrefs.SetInt ("secret_dimension", 0);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm ios list iap cn")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			// Lists the domestic product id of every IAP row, one per line with a trailing space;
			// the oversea branch below is identical but reads appleStoreProductId.
			List<TpayIosiapitem4Proto> itemList = TpayIosiapitem4ProtoArrayCsvHelper.GetList();
			for(int i =0; i < itemList.Count ; i ++){
				sb.AppendFormat ("{0} \n", itemList [i].appleStoreProductIdCn);
			}
			Toast.ShowTip (tag+"\n"+sb);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios list iap oversea")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			List<TpayIosiapitem4Proto> itemList = TpayIosiapitem4ProtoArrayCsvHelper.GetList();
			for(int i =0; i < itemList.Count ; i ++){
				sb.AppendFormat ("{0} \n", itemList [i].appleStoreProductId);
			}
			Toast.ShowTip (tag+"\n"+sb);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ad level")) {
			string tag = "ContosoAD：" + cmd;
			Toast.ShowTip (tag);
			string adlevel = cmd.ToLower ().Replace ("-gm ad level", string.Empty).Trim();
			// A missing or non-numeric level, e.g. "-gm ad level", submits no event.
			int adlevelValue;
			if (int.TryParse(adlevel, out adlevelValue)) {
				GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager>.Instance.SubmitPlayerLevelUpEvent (adlevelValue);
			}
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios init")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.InitElnolinIOSUsdk ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios set iaps")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.SetProductInfos ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios setzone")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			// Passes the zone the login screen has selected, which may differ from the zone the
			// game manager is currently in.
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.SetServerZoneId (GecaoMonoBehaviourSingleton4UnityGolbal<LoginManager>.Instance.selectedServerZoneId);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios setrole")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.SetRoleId ();
			return true;
		}
		// setcurrency2 is excluded because "-gm ios setcurrency2" also starts with "-gm ios
		// setcurrency". Without the check the second branch could never be reached, and the
		// command would send "0" instead of the device's locale currency code.
		if (cmd.ToLower ().StartsWith ("-gm ios setcurrency") && !cmd.ToLower ().StartsWith ("-gm ios setcurrency2")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.SetCurrency ("0");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios setcurrency2")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.SetCurrency (UnityNativeProxy.GetLocaleCurrencyCode ());
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios login")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.Login ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios logout")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.Logout ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios gcenter")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.EnterUserCenter ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios seturl")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.SetCallbackNotifyURL ("http://127.0.0.1/test");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm ios pay")) {
			string tag = "ContosoIOS：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<TaiqiiOSUsdkManager>.Instance.Pay ("0.99", "测试空数据砖石","0.99_201706232208_com.uq.01", "com.uq.01", string.Empty);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm fb login")){
			string tag = "FB登录：" + cmd;
			Toast.ShowTip (tag);
			GecaoMonoBehaviourSingleton4UnityGolbal<FacebookSDKManager>.Instance.FBLogin (
				(AccessToken token) => {
					string msgx = "GM|token" + token;
					Toast.ShowTip(msgx);
					Debug.LogError(msgx);
				},
				(bool isCancel, string error) => {
					string msgx = "GM|isCancel" + isCancel + "|error=" + error;
					Toast.ShowTip(msgx);
					Debug.LogError(msgx);
				}
				);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm fb share")){
			string tag = "FB：" + cmd;
			Toast.ShowTip (tag);
			FB.ShareLink(new System.Uri("http://www.baidu.com"),"Baidu","测试数据，分享百度",null,null);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm fb invite")){
			string tag = "FB：" + cmd;
			Toast.ShowTip (tag);
			// Both URLs come from world config with an empty string as the default, so a missing
			// entry passes "" to FBInvite rather than null.
			string url = WorldConfigUtil.GetConfigValue ("facebook_invite_url", string.Empty);
			string img_url = WorldConfigUtil.GetConfigValue ("facebook_invite_img_url", string.Empty);
			GecaoMonoBehaviourSingleton4UnityGolbal<FacebookSDKManager>.Instance.FBInvite(url,img_url,
				(string result) => {
					Toast.ShowTip("邀请 Facebook 好友");
				});
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm list connection")) {
			// Relies on the TCP helper's ToString to describe its connection state.
			string tag = "客户端服务器连接数据： " + GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.ToString ();
			Toast.ShowTip (tag);
			Debug.LogError (tag);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm enable wintestfeature")) {
			PlayerPrefs.SetInt ("WinTestFeature", 1);
			Toast.ShowTip ("开启测试特性 " + cmd);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm disable wintestfeature")) {
			PlayerPrefs.SetInt ("WinTestFeature", 0);
			Toast.ShowTip ("关闭测试特性 " + cmd);
			return true;
		}

		// The fps commands all follow one pattern: set Application.targetFrameRate, store the
		// value under "gmFpsCount" in PlayerPrefs so it outlasts the session, and toast the old
		// value, the new value and vSyncCount. vSyncCount is shown because Unity can ignore
		// targetFrameRate while vertical sync is on.
		if (cmd.ToLower ().StartsWith ("-gm fps20")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 20;
			PlayerPrefs.SetInt ("gmFpsCount", 20);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm fps30")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 30;
			PlayerPrefs.SetInt ("gmFpsCount", 30);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm fps40")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 40;
			PlayerPrefs.SetInt ("gmFpsCount", 40);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm fps50")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 50;
			PlayerPrefs.SetInt ("gmFpsCount", 50);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm fps60")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 60;
			PlayerPrefs.SetInt ("gmFpsCount", 60);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm fps90")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 90;
			PlayerPrefs.SetInt ("gmFpsCount", 90);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}

		// "-gm fps120" cannot be caught by "-gm fps20" above, because the text after "fps" differs
		// at its first digit.
		if (cmd.ToLower ().StartsWith ("-gm fps120")) {
			int preV = Application.targetFrameRate;
			Application.targetFrameRate = 120;
			PlayerPrefs.SetInt ("gmFpsCount", 120);
			Toast.ShowTip ("targetFrameRate从" + preV + "修改为：" + Application.targetFrameRate+"|vSyncCount="+QualitySettings.vSyncCount);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm fpson")) {
			// AddToScene is used rather than creating a counter directly. All three readouts (fps,
			// memory, device info) are anchored to the lower centre, and "gmFps" records the
			// choice in PlayerPrefs.
			CodeStage.AdvancedFPSCounter.AFPSCounter counter = CodeStage.AdvancedFPSCounter.AFPSCounter.AddToScene();
			counter.fpsCounter.Anchor = CodeStage.AdvancedFPSCounter.Labels.LabelAnchor.LowerCenter;
			counter.memoryCounter.Anchor = CodeStage.AdvancedFPSCounter.Labels.LabelAnchor.LowerCenter;
			counter.deviceInfoCounter.Anchor = CodeStage.AdvancedFPSCounter.Labels.LabelAnchor.LowerCenter;
			Toast.ShowTip ("开启 FPS显示 " + cmd);
			PlayerPrefs.SetString ("gmFps","on");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm fpsoff")) {
			// Only destroys the counter if one exists, so fpsoff without a prior fpson just
			// updates the "gmFps" preference.
			CodeStage.AdvancedFPSCounter.AFPSCounter counter = CodeStage.AdvancedFPSCounter.AFPSCounter.Instance;
			if (counter != null) {
				UnityEngine.Object.Destroy (counter.gameObject);
			}
			Toast.ShowTip ("关闭 FPS显示 " + cmd);
			PlayerPrefs.SetString ("gmFps","off");
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm pkeon")) {
			// The pk, shadow, meshbaker, gpuskin and hpview switches are static fields on the game
			// manager and are not written to PlayerPrefs, so they last only until the app
			// restarts. pkdbg is the exception and also stores "gmPkdbg".
			GecaoshoulieGameManager.pkEffectEnable = true;
			Toast.ShowTip ("开启了战斗特效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkeoff")) {
			GecaoshoulieGameManager.pkEffectEnable = false;
			Toast.ShowTip ("关闭战斗特效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkdisablesc")) {
			GecaoshoulieGameManager.disableSkillCam = true;
			Toast.ShowTip ("禁用战斗技能镜头");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkenablesc")) {
			GecaoshoulieGameManager.disableSkillCam = false;
			Toast.ShowTip ("启用战斗技能位移");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pklocksamon")) {
			// "-gm pklocksamon" and "-gm pklocksamoff" differ from their fifth-last character on,
			// so neither prefix catches the other.
			GecaoshoulieGameManager.lockam = true;
			Toast.ShowTip ("禁用了战斗技能位移");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pklocksamoff")) {
			GecaoshoulieGameManager.lockam = false;
			Toast.ShowTip ("启用了战斗技能位移");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkseon")) {
			GecaoshoulieGameManager.pkSceneEffectEnable = true;
			Toast.ShowTip ("开启了场景环境特效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkseoff")) {
			GecaoshoulieGameManager.pkSceneEffectEnable = false;
			Toast.ShowTip ("关闭场景环境特效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm aon")) {
			Toast.ShowTip ("开启了音效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm aoff")) {
			Toast.ShowTip ("关闭音效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkuion")) {
			GecaoshoulieGameManager.pkUIEnable = true;
			Toast.ShowTip ("开启了战斗UI");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkuioff")) {
			GecaoshoulieGameManager.pkUIEnable = false;
			Toast.ShowTip ("关闭战斗UI");
			return true;
		}

		// pkallon and pkalloff set the three flags that pkeon/pkeoff, pkuion/pkuioff and
		// pkseon/pkseoff set one at a time. disableSkillCam, lockam and the debug flag are left as
		// they were.
		if (cmd.ToLower ().StartsWith ("-gm pkallon")) {
			GecaoshoulieGameManager.pkEffectEnable = true;
			GecaoshoulieGameManager.pkUIEnable = true;
			GecaoshoulieGameManager.pkSceneEffectEnable = true;
			Toast.ShowTip ("开启了战斗特效，音效，UI,场景环境特效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkalloff")) {
			GecaoshoulieGameManager.pkEffectEnable = false;
			GecaoshoulieGameManager.pkUIEnable = false;
			GecaoshoulieGameManager.pkSceneEffectEnable = false;
			Toast.ShowTip ("关闭战斗特效，音效，UI,场景环境特效");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkdbgon")) {
			GecaoshoulieGameManager.pkDebugStrEnable = true;
			Toast.ShowTip ("开启了战斗调试统计");
			PlayerPrefs.SetString ("gmPkdbg","on");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm pkdbgoff")) {
			GecaoshoulieGameManager.pkDebugStrEnable = false;
			Toast.ShowTip ("关闭战斗调试统计");
			PlayerPrefs.SetString ("gmPkdbg","off");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm shadowon")) {
			GecaoshoulieGameManager.shadowEnable = true;
			Toast.ShowTip ("打开实时阴影");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm shadowoff")) {
			GecaoshoulieGameManager.shadowEnable = false;
			Toast.ShowTip ("关闭实时阴影");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm meshbakeron")) {
			GecaoshoulieGameManager.meshbakerEnable = true;
			Toast.ShowTip ("打开mesh合并");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm meshbakeroff")) {
			GecaoshoulieGameManager.meshbakerEnable = false;
			Toast.ShowTip ("关闭mesh合并");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm gpuskinon")) {
			GecaoshoulieGameManager.gpuSkinEnable = true;
			Toast.ShowTip ("打开GpuSkin");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm gpuskinoff")) {
			GecaoshoulieGameManager.gpuSkinEnable = false;
			Toast.ShowTip ("关闭GpuSkin");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm hpviewon")) {
			GecaoshoulieGameManager.hpViewEnable = true;
			Toast.ShowTip ("打开血条");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm hpviewoff")) {
			GecaoshoulieGameManager.hpViewEnable = false;
			Toast.ShowTip ("关闭血条");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm log")) {
            // The whole command text is passed on, so BLDebug parses its own arguments. Any
            // command beginning "-gm log" ends here.
            BLDebug.SetBLDebugConfig(cmd);
			Toast.ShowTip ("运行了设置日志开关的gm命令" + cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm whereami")) {
			Toast.ShowTip (string.Format("ZoneId:{0}\tPlayerId:{1}", GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId, GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId()));
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm uiblur enable")) {
			PlayerPrefs.SetInt ("EnableUIBlurOption", 1);
			Toast.ShowTip ("开启 uiblur " + cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm uiblur disable")) {
			PlayerPrefs.SetInt ("EnableUIBlurOption", 0);
			Toast.ShowTip ("关闭 uiblur " + cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide show debug")) {
			// The guide debug string is logged only when error logging is enabled, but it is
			// always toasted.
			string debugstr = GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.GetDebugString ();
			if (BLDebug.isLogErrorEnabled) {
				BLDebug.LogError (debugstr);
			}
			Toast.ShowTip (debugstr);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide debug on")) {
			PlayerPrefs.SetInt ("GuideDebugToastOption", 1);
			Toast.ShowTip ("新手引导开启debug "+ cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide debug off")) {
			PlayerPrefs.SetInt ("GuideDebugToastOption", 0);
			Toast.ShowTip ("新手引导关闭debug "+ cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide on")) {
			PlayerPrefs.SetInt ("GuideOption", 1);
			Toast.ShowTip ("开启新手引导 "+ cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide off")) {
			PlayerPrefs.SetInt ("GuideOption", 0);
			Toast.ShowTip ("关闭新手引导 "+ cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide progress")) {
			// The guide id is whatever StringUtil.ToInteger makes of the text after the prefix,
			// for example 1003 from "-gm guide progress 1003".
			int guideid = StringUtil.ToInteger(cmd.ToLower().Replace("-gm guide progress", string.Empty).Trim());
			GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.ShowGuideProgressRecordData (guideid);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide forceclear")) {
			// This clears progress both locally and on the server, unlike "-gm guide delete",
			// which targets one guide id.
			GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.ForceDeleteAllRecordsFromLocalAndServer ();
			Toast.ShowTip ("清除新手引导进度 "+cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide delete")) {
			int guideid = StringUtil.ToInteger(cmd.ToLower().Replace("-gm guide delete", string.Empty).Trim());
			GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.DeleteGameGuideProgress (guideid);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm guide all done")) {
			GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.MarkAllGuidesDone ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm feature why lock")) {
			// Explains a feature's lock state. ShowFree and Activating get fixed messages. Any
			// other state looks up the function-open config row for the id and shows its condition
			// string, or says no config was found.
			int featureId = StringUtil.ToInteger(cmd.ToLower().Replace("-gm feature why lock", string.Empty).Trim());
			// FeatureGateManager is taken from the scene singleton rather than the global one used
			// elsewhere here, so this needs a scene that contains it.
			FeatureGateState state = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState (featureId);
			if (state == FeatureGateState.ShowFree) {
				Toast.ShowTip (featureId + " 已经解锁");
			} else if (state == FeatureGateState.Activating) {
				Toast.ShowTip (featureId + " 正在解锁");
			} else {
				TguideinfoFunctionopen4Proto conf = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById (featureId);
				if (conf != null) {
                    Toast.ShowTip(conf.GetConditionString());
				} else {
					Toast.ShowTip (featureId + " 没有找到配置");
				}
			}
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm win show debug")) {
			GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.ShowWinStackByToast ();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm win debug on")) {
			PlayerPrefs.SetInt ("WinDebugOption", 1);
			Toast.ShowTip ("窗口调式信息输出 on");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm win debug off")) {
			PlayerPrefs.SetInt ("WinDebugOption", 0);
			Toast.ShowTip ("窗口调式信息输出 off");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm map god on")) {
			PlayerPrefs.SetInt ("GodLevelMapMode", 1);
			Toast.ShowTip ("开启可重复挑战小关卡 "+ cmd);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm map god off")) {
			PlayerPrefs.SetInt ("GodLevelMapMode", 0);
			Toast.ShowTip ("关闭可重复挑战小关卡 "+ cmd);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm showcgi")) {
			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			// Builds one entry per money item as "type|name = count," and ends it with ";". An
			// empty money name shows as "()". Types 203 and 208 also append their lastCalcTimeLong
			// before the ";". For example, type 5 with no name and count 40 gives "5|() = 40,;".
			ConsumptionGoodsInfo cgi = GecaoMonoBehaviourSingleton4UnityGolbal<CurrencyManager>.Instance.GetConsumptionGoodsInfo ();
			foreach (MoneyInfo mi in cgi.moneyItems) {
				string moneyname = "()";
				string tmpn = CurrencyUtil.GetMoneyName(mi.moneyType);
				if(!string.IsNullOrEmpty(tmpn)){
					moneyname = tmpn;
				}
				sb.AppendFormat ("{0}|{1} = {2},", mi.moneyType, moneyname, mi.moneyCount);
				if (mi.moneyType == 203 || mi.moneyType == 208) {
					sb.AppendFormat ("结算时间={0};", mi.lastCalcTimeLong);
				} else {
					sb.Append (";");
				}
			}
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning (sb.ToString ());
			}
			Toast.ShowTip (cmd+sb);
			return true;
		}
			
		if (cmd.ToLower ().StartsWith ("-gm synccdel")) {
			// Deletes only the current zone's cached config, under Application.persistentDataPath,
			// while clearcache walks every zone the account has servers in under
			// BLDebug.unityPersistentDataPath.
			String cfgfile = UnityEngine.Application.persistentDataPath + "/DbbeansConfig4Proto_" + GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId + ".bytes";
			FileUtil.Delete(cfgfile);
			Toast.ShowTip ("删除本地配置文件 "+ cmd+"|"+cfgfile);
			return true;
		}

		// Must be tested before "-gm synccfg", which is also a prefix of "-gm synccfg2".
		if (cmd.ToLower ().StartsWith ("-gm synccfg2")) {
			Toast.ShowTip ("干掉一半md5再从服务区拉一次最新配置下来 " + cmd);
			// Random.Range with int bounds excludes the upper bound, so each removal hits an index
			// from 1 to 9 and index 0 is never removed. The more-than-20 guard keeps all three
			// indexes in range as the list shrinks. The damaged local version list is then synced
			// with the server.
			if(ProtoBufConfigUtil.dbbeansConfigLocal !=null && ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.Count > 20){
				ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.RemoveAt(UnityEngine.Random.Range(1, 10));
				ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.RemoveAt(UnityEngine.Random.Range(1, 10));
				ProtoBufConfigUtil.dbbeansConfigLocal.dbVerList.RemoveAt(UnityEngine.Random.Range(1, 10));
			}
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.TrySyncConfigFromServer(true);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm synccfg")) {
			Toast.ShowTip ("从服务区拉一次最新配置下来 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.TrySyncConfigFromServer (true);
			return true;
		}

		if (cmd.ToLower ().StartsWith ("-gm show config")) {
			Toast.ShowTip ("显示配置");
			// The table name is the fourth space-separated token and keeps its case. For example,
			// "-gm show config guideinfoFunctionopen" passes "guideinfoFunctionopen". Fewer than
			// four tokens make tmp[3] throw.
			string[] tmp = cmd.Split(' ');
			ShowConfig(tmp[3]);
			return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm playcg")){
			Toast.ShowTip ("测试播放cg " + cmd);
			CGPlayFullWindow win = CaltariaWinManager.GetWindow<CGPlayFullWindow>();
            win.Open();
			return true;
		}

		// This branch and the next four compare the text as typed, without lowercasing, so the
		// prefix must match exactly, including the capital A in "uiAudio".
		if (cmd.StartsWith ("-gm uiAudio off")) {
			Toast.ShowTip ("启用audio "+cmd);
			PlayerPrefs.SetInt ("uiAudio",1);
			return true;
		}

		if (cmd.StartsWith ("-gm uiAudio on")) {
			Toast.ShowTip ("关闭audio "+cmd);
			PlayerPrefs.SetInt ("uiAudio",0);
			return true;
		}
		if (cmd.StartsWith ("-gm loadgpuskin off")) {
			GecaoshoulieGameManager.preloadGpuskin = false;
			Toast.ShowTip ("关闭Gpuskin的预加载");
			return true;
		}
		if (cmd.StartsWith ("-gm loadgpuskin on")) {
			GecaoshoulieGameManager.preloadGpuskin = true;
			Toast.ShowTip ("开启Gpuskin的预加载");
			return true;
		}
		if (cmd.StartsWith ("-gm chat testmaxmessages")) {
			GecaoMonoBehaviourSingleton4UnityGolbal<ChatManager>.Instance.TestSetMaxMessages ();
			Toast.ShowTip ("填充最大数量消息");
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm appsign")){
			Toast.ShowTip ("显示app签名 " + cmd +"|"+UnityNativeProxy.GetAppSginStr());
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm reportci")){
			Toast.ShowTip ("上报设备信息 " + cmd);
			CommonreportClientInfoProtoBufRequest req = new CommonreportClientInfoProtoBufRequest ();
			// Each client-info key/value pair becomes one MapEntry in the request, followed by one
			// extra "player.info" entry.
			Dictionary<string,string> map = ClientInfoUtil.getClientInfoMap();
			foreach(KeyValuePair<string, string> kv in map){
				MapEntry ent = new MapEntry ();
				ent.key = kv.Key;
				ent.value = kv.Value;
				req.clientInfo.Add (ent);
			}
			MapEntry ent2 = new MapEntry ();
			ent2.key = "player.info";
			ent2.value = "u="+GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.userId
			+"|z="+GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId
			+"|p="+GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.playerInfo.playerId+"@"+SystemInfo.deviceName;
			req.clientInfo.Add (ent2);
            // Sent with no callback and the default timeout, as fire-and-forget. The player.info entry
            // packs ids as "u=..|z=..|p=..@device".
            ProtoBufRPCUtil.addReqTask(req, null, false, false, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm list uicache")){
			// Listing is left to the cache manager; this branch shows no toast of its own.
			GecaoMonoBehaviourSingleton4UnityGolbal<UIResourcePersistentCacheManager>.Instance.ListWhatHasBeenCache();
			return true;
		}

		// The tuji branches pair up: lc/clc load and clear the common atlases, ll/cll load and
		// clear the large-memory-phone atlases, and lf calls the large-memory loader with true.
		if(cmd.ToLower().StartsWith("-gm tuji lc")){
			Toast.ShowTip ("加载通用图集常驻内存 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.PreLoadHoldSprites4Common();
			return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm tuji clc")){
			Toast.ShowTip ("清理通用图集常驻内存 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.ClearHoldSprites4Common();
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm tuji ll")){
			Toast.ShowTip ("尝试加载大内存手机图集常驻内存 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.PreLoadHoldSprites4LargeMemoryMobile();
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm tuji cll")){
			Toast.ShowTip ("清理大内存手机图集常驻内存 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.ClearHoldSprites4LargeMemoryMobile();
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm tuji lf")){
			Toast.ShowTip ("强制加载大内存手机图集常驻内存 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.PreLoadHoldSprites4LargeMemoryMobile(true);
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm profile on")){
			Toast.ShowTip ("开启profilerSample " + cmd);
			ProfileSample.EnableFormatStringOutput = true;
			ProfileSample.EnableProfilerSample = true;
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm profile off")){
			Toast.ShowTip ("关闭profilerSample " + cmd);
			ProfileSample.EnableFormatStringOutput = false;
			ProfileSample.EnableProfilerSample = false;
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm tuji load")){
			// The prefix is removed from the text as typed, so image names keep their case.
			// Entries are split on commas only and are not trimmed. For example, "-gm tuji load
			// a.png, b.png" yields "a.png" and " b.png".
			string imgnames = cmd.Replace("-gm tuji load", string.Empty).Trim();
			string[] luim = imgnames.Split(',');
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.LoadLargIamgeFromFileNames(luim);
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm tuji basic on")){
			// The PlayerPrefs key is spelled "EnabelBasicImagePreload"; anything reading it must
			// use the same spelling.
			PlayerPrefs.SetInt("EnabelBasicImagePreload",1);
			Toast.ShowTip ("预加载基础图集："+cmd);
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm tuji basic off")){
			PlayerPrefs.SetInt("EnabelBasicImagePreload",0);
			Toast.ShowTip ("不预加载基础图集："+cmd);
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm ygmode 1")){
			Toast.ShowTip ("摇杆控制模式1：拖动 "+cmd);
			// "-gm ygmode 1" also matches longer text such as "-gm ygmode 12", which still sets
			// mode 1.
			GecaoshoulieGameManager.joystickMode = 1;
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm ygmode 2")){
			Toast.ShowTip ("摇杆控制模式2：半固定 "+cmd);
			GecaoshoulieGameManager.joystickMode = 2;
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm ygmode 3")){
			Toast.ShowTip ("摇杆控制模式3：固定 "+cmd);
			GecaoshoulieGameManager.joystickMode = 3;
			return true;
		}

		if(cmd.ToLower().StartsWith("-gm preftest1")){
			Toast.ShowTip ("测试pr做的一系列特效 "+cmd);
			prEffectTest (1);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm preftest2")){
			Toast.ShowTip ("测试pr做的一系列特效 "+cmd);
			prEffectTest (2);
			return true;
		}
		// preftest30 is excluded because "-gm preftest30" also starts with "-gm preftest3";
		// without the check the 30-copy test could never run. preftest1 needs no such check
		// because no preftest1x command exists.
		if(cmd.ToLower().StartsWith("-gm preftest3") && !cmd.ToLower().StartsWith("-gm preftest30")){
			Toast.ShowTip ("测试pr做的一系列特效 "+cmd);
			prEffectTest (3);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm preftest5")){
			Toast.ShowTip ("测试pr做的一系列特效 "+cmd);
			prEffectTest (5);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm preftest9")){
			Toast.ShowTip ("测试pr做的一系列特效 "+cmd);
			prEffectTest (9);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm preftest30")){
			Toast.ShowTip ("测试pr做的一系列特效 "+cmd);
			prEffectTest (30);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm prefplay ")){
			Toast.ShowTip ("测试播放指定特效 " + cmd);
			// Takes the text after the last space. LastIndexOf finds the space before the name,
			// and Trim removes it, so "-gm prefplay fx_hit" plays "fx_hit" in its original case.
			// The branch's own prefix guarantees that a space exists.
			string pn = cmd.Substring (cmd.LastIndexOf (" ")).Trim();
			prEffectPlay (pn);
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm appinfo")) {
			string tip = "版本号" + UnityClientBuildInfo.buildVersion + ",打包时间:" + UnityClientBuildInfo.buildDate + "|appid：" + Application.bundleIdentifier+"|appverName:"+ UnityNativeProxy.GetAppVersionName();
			Toast.ShowTip ("显示app信息 " + tip);
			return true;	
		}
		if(cmd.ToLower().StartsWith("-gm showself")){
			Toast.ShowTip(string.Format("我的用户id:{0}服务区id:{1}玩家id:{2}", GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.userId, GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.zoneId, GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId()));
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm usdklogin")) {
			Toast.ShowTip ("测试Contososdk登录 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkLogin();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm usdklogout")) {
			Toast.ShowTip ("测试Contososdk退出 " + cmd );
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkLogout();
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm usdkreg")){
			Toast.ShowTip ("测试Contososdk注册 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkReg();
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm usdkpaytest4")){
			Toast.ShowTip ("测试Contososdk支付 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkPay(4);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm usdkpaytest5")){
			Toast.ShowTip ("测试Contososdk支付 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkPay(5);
			return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm offline")){
			Toast.ShowTip ("测试超时掉线 " + cmd);
			GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.showLoginLogicScene();
			return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm maxconnecttime")){
			// Seconds become milliseconds, for example "-gm maxconnecttime 15" sets 15000. The
			// prefix is removed from the text as typed.
			int maxsec = StringUtil.ToInteger(cmd.Replace("-gm maxconnecttime",string.Empty).Trim());
			Toast.ShowTip ("设置最大连接时间" + maxsec + "s");
			GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.maxConnectTime = maxsec*1000;
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm maxconnectcount")){
			int maxsec = StringUtil.ToInteger(cmd.Replace("-gm maxconnectcount",string.Empty).Trim());
			Toast.ShowTip ("设置最大连接次数" + maxsec);
			GecaoMonoBehaviourSingleton4UnityGolbal<ProtoBufRPCTcpHelper>.Instance.maxConnectCount = maxsec;
			return true;
		}


		if(cmd.ToLower().StartsWith("-gm list login version")){
			string tip = cmd+ " => cpId=YOUR_CP_ID|appId=YOUR_APP_ID";
			Toast.ShowTip (tip );
			return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm tcs on")){
			GecaoMonoBehaviourSingleton4UnityGolbal<TestCutScene>.Instance.startTest = true;
            return true;
		}
		if(cmd.ToLower().StartsWith("-gm tcs off")){
			GecaoMonoBehaviourSingleton4UnityGolbal<TestCutScene>.Instance.startTest = false;
            return true;
		}

		if(cmd.ToLower().StartsWith("-gm gpu on")){
			// The gpu switch is inverted: "gpu on" turns the monster Animator off so that monsters
			// use GPU skinning, and "gpu off" turns it back on.
			GecaoshoulieGameManager.useAnimatorForMonster = false;
			Toast.ShowTip ("为小怪启用GpuSkin");
			return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm gpu off")){
			GecaoshoulieGameManager.useAnimatorForMonster = true;
			Toast.ShowTip ("为小怪禁用GpuSkin");
            return true;
		}

		if(cmd.ToLower().StartsWith("-gm msrt on")){
			TestMainSceneRole.GenRoles(10032);
			Toast.ShowTip ("主城角色测试开启");
            return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm msrt off")){
			TestMainSceneRole.HideTestRoles();
			Toast.ShowTip ("主城角色测试关闭");
            return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm rm on")) {
			TestForRenmaSkill.showWhenSkill = true;
			Toast.ShowTip ("人马大招显示");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm rm off")) {
			TestForRenmaSkill.showWhenSkill = false;
			Toast.ShowTip ("人马大招隐藏");
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm iap list google")) {
			Toast.ShowTip ("尝试调用谷歌内购商品信息...");
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkGetGooglePrice();
			return true;
		}
		if (cmd.ToLower ().StartsWith ("-gm iap buy")) {
			string msg = "请求购买|"+cmd;
			// The item id is parsed from the text after the prefix as typed, and the parsed value
			// is also shown in the toast so a bad parse is visible.
			int itemId = StringUtil.ToInteger(cmd.Replace("-gm iap buy", string.Empty).Trim());
			msg += "|解析出来的Id:" + itemId;
			Toast.ShowTip (msg);
			GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinUsdkManager>.Instance.callUsdkPay(itemId);
			return true;
		}
		// Copies build and time info to the system clipboard.
		if(cmd.ToLower().StartsWith("-gm clipcopy")){
			Toast.ShowTip ("复制文本到系统粘贴板");
			string tip = "版本号" + UnityClientBuildInfo.buildVersion + ",打包时间:" + UnityClientBuildInfo.buildDate + "|appid：" + Application.bundleIdentifier+"|appverName:"+ UnityNativeProxy.GetAppVersionName()+"|当前时间"+ TimeUtil.currentSqlTimestamp4Long();
			UnityNativeProxy.SetTextToClipboard(tip);
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm clipget")){
			Toast.ShowTip ("系统粘贴板的文本是|" + UnityNativeProxy.GetTextFromClipboard());
            return true;
		}
		if(cmd.ToLower().StartsWith("-gm ipv6")){
			string[] tmp = cmd.ToLower().Split(' ');
			string srcIp = tmp[tmp.Length -1];
			Toast.ShowTip ("尝试ipv6转的原始ip是" + srcIp + "|转换后是:" + UnityNativeProxy.GetIPV6Addr(srcIp));
            return true;
		}
		
		if(cmd.ToLower().StartsWith("-gm shownotify")){
			// The content is lowercased, and the prefix including its trailing space is removed.
			// If the window is closed it is opened with this text; if it is already open, the text
			// is appended as a level-1 notify message instead of replacing what is shown.
			string content = cmd.ToLower().Replace("-gm shownotify ",string.Empty);
			NotifyWindow win = CaltariaWinManager.GetWindow<NotifyWindow>();
			if(!win.IsOpened()){
				win.Open().SetContent(content);
			}else{
				NotifyWindow.NotifyMsg msg = new  NotifyWindow.NotifyMsg();
				msg.level = 1;
				msg.msg = content;
				win.AppendNotify(msg);
			}
			Toast.ShowTip ("Cmd：" + cmd);
            return true;
		}
		

		if(cmd.ToLower().StartsWith("-gm scshow")){
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat ("当前分辨率：{0}×{1}\n", Screen.currentResolution.width, Screen.currentResolution.height);
			// An empty Screen.resolutions list is reported as "any" resolution rather than as an
			// empty list.
			if(Screen.resolutions.Length > 0){
				sb.AppendLine("支持的分辨率：如下");
				for(int i=0;i < Screen.resolutions.Length; i ++){
					sb.AppendFormat ("{0}×{1}\n", Screen.resolutions[i].width, Screen.resolutions[i].height);
				}
			}else{
				sb.AppendLine("支持的分辨率：任意");
			}
			Toast.ShowTip (sb.ToString());
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm screset")){
			// Restores the resolution saved by the first scset of this run. Without a prior scset
			// it only reports the current resolution and changes nothing.
			if(hasSetResolution){
				Screen.SetResolution(originalResolution.width, originalResolution.height, Screen.fullScreen);
				Toast.ShowTip (string.Format("重置分辨率：{0}×{1}", originalResolution.width, originalResolution.height));
			}else{
				Toast.ShowTip (string.Format("重置分辨率：{0}×{1}",Screen.currentResolution.width, Screen.currentResolution.height));
			}
			return true;
		}
		if(cmd.ToLower().StartsWith("-gm scset")){
			// The original resolution is captured once, on the first scset of the run.
			// hasSetResolution is never cleared, so screset always returns to that first value
			// even after several scset calls.
			if(!hasSetResolution){
				originalResolution = Screen.currentResolution;
				hasSetResolution = true;
			}
			string whs = cmd.ToLower().Replace("-gm scset ",string.Empty);
			// Accepts "×" or "*" between width and height, for example "-gm scset 1280*720" sets
			// 1280 by 720 and keeps the current full-screen flag. The letter x is not a separator,
			// so "1280x720" gives one part and fails to parse.
			string[] arrys = whs.Split('×','*');
			if(arrys.Length >= 2){
				int width = 0;
				int height = 0;
				if(int.TryParse(arrys[0], out width) && int.TryParse(arrys[1], out height)){
					Screen.SetResolution(width, height, Screen.fullScreen);
					Toast.ShowTip (string.Format("设置分辨率：{0}×{1}", width, height));
				}else{
					Toast.ShowTip ("设置分辨率失败：参数解析失败");
				}
			}else{
				Toast.ShowTip ("设置分辨率失败：参数解析失败");
			}

			return true;
		}
		
	
		if(cmd.ToLower().StartsWith("-gm shipeishow")){
			// Reports the static monster-animator and simple-effect flags, and also what a freshly
			// created PveFightClass decides about simple effects, so the two can be compared.
			string dd = string.Format("适配结果：useAnimator={0}|UseSimpleEffect={1}",GecaoshoulieGameManager.useAnimatorForMonster, GecaoshoulieGameManager.needUseSimpleEffect);
			PveFightClass cls = new PveFightClass ();
			dd +="|NeedUseSimpleEffect=" + cls.NeedUseSimpleEffect ();
			Toast.ShowTip (dd);
            return true;
		}
        // Reached only when no prefix above matched.
        return false;
	}

	/// <summary>
	/// Plays one effect prefab on the current hero for ten seconds, and needs both the camera and
	/// its player. The instance returned by ResEffectManager.Load is destroyed at once, so the only
	/// copy left in the scene is the one parented to the hero. Copies not on the "Effect" layer are
	/// logged as warnings.
	/// </summary>
	static void prEffectPlay (string prefabName){
		if (CaltariaCamera.Instance == null || CaltariaCamera.Instance.player == null) {
			Debug.LogError ("找不到场上英雄，因此不能测试特效");
			return;
		}
		Transform tran = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Load(prefabName);
		if (tran != null) {
			UnityEngine.Object.Destroy(tran.gameObject);
		}
		// Field of view is widened to 85 so that an effect around the hero stays in frame.
		CaltariaCamera.Instance.blCamera.fieldOfView = 85;
		Transform parentGo = CaltariaCamera.Instance.player.transform;
		GameObject effectGo = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject (prefabName, parentGo);
		if (effectGo != null) {
			if (LayerMask.LayerToName (effectGo.layer) != "Effect") {
				BLDebug.LogWarning (effectGo.name + " =111= layer|" + LayerMask.LayerToName (effectGo.layer));
			} else {
				BLDebug.Log (effectGo.name + " =111= layer|" + LayerMask.LayerToName (effectGo.layer));
			}
			UnityEngine.Object.Destroy (effectGo,10f);
		}else{
			Debug.LogError("加载失败？？？"+prefabName);
		}
	}
	/// <summary>
	/// Shared between prEffectTestAsync and logUsedFPS. It starts non-empty, holds the prefab being
	/// tested, and is set to empty when the test ends, which stops the fps logger.
	/// </summary>
	private static string crtEffectName = "notbegin";
	/// <summary>
	/// Stress-tests every prefab listed in the effectlist4pr text resource, spawning efCount copies
	/// of each. Both coroutines run on the game manager because a static class cannot host
	/// coroutines.
	/// </summary>
	static void prEffectTest(int efCount){
		if (CaltariaCamera.Instance == null || CaltariaCamera.Instance.player == null) {
			Debug.LogError ("找不到场上英雄，因此不能测试特效");
			return;
		}
		// The list is split on '\n' only; blank lines are skipped in both loops.
		TextAsset tex = Resources.Load("effectlist4pr") as TextAsset;
		string[] lines = tex.text.Split('\n');
		for (int i = 0; i < lines.Length; i ++) {
			string prefabName = lines[i];
			if(string.IsNullOrEmpty(prefabName)){
				continue;
			}
			// Each listed prefab goes through ResEffectManager once and the returned instance is
			// destroyed, before any timed spawning begins.
			Transform tran = GecaoMonoBehaviourSingleton4UnityGolbal<ResEffectManager>.Instance.Load(prefabName);
			if (tran != null) {
				UnityEngine.Object.Destroy(tran.gameObject);
			}

		}
		BLDebug.isLog2FileEnable = true;
		// prEffectTestAsync is started first because StartCoroutine runs it up to its first yield
		// immediately. That sets crtEffectName to the first non-empty prefab, so logUsedFPS sees a
		// non-empty name even on a second run after the name was emptied.
		GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine (prEffectTestAsync (lines,efCount));
		GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.StartCoroutine (logUsedFPS(efCount));
	}

	/// <summary>
	/// Every 0.1 s, writes one tab-separated line to the log file: timestamp, "logUsedFPS" plus the
	/// copy count, current effect, last and average fps, frame count and real time. It stops when
	/// crtEffectName becomes empty or after 6000 seconds of real time.
	/// </summary>
	static IEnumerator logUsedFPS(int efCount){
		float startTime = Time.realtimeSinceStartup;
		float crtTime = Time.realtimeSinceStartup;
		while (crtEffectName.Length > 0 && (crtTime-startTime) < 6000) {
			crtTime = Time.realtimeSinceStartup;
			// AddToScene is called on every pass so that a counter exists even if fpsoff destroyed
			// it during the test.
			CodeStage.AdvancedFPSCounter.AFPSCounter counter = CodeStage.AdvancedFPSCounter.AFPSCounter.AddToScene ();
			BLDebug.Log2File (TimeUtil.currentSqlTimestamp4LongAdv () + "\tlogUsedFPS"+efCount+"\t"+crtEffectName + "\t"+counter.fpsCounter.LastValue +"\t"+counter.fpsCounter.LastAverageValue + "\t"+ Time.frameCount + "\t"+Time.realtimeSinceStartup);
			yield return new WaitForSeconds (0.1f);
		}
		yield return null;
	}

	/// <summary>
	/// For each non-empty prefab name, spawns efCount copies under the hero, lets each live
	/// periodTime seconds, and waits the same time before the next name. For example, 4 names with
	/// efCount 3 give 12 spawns over about 20 seconds. At the end it clears crtEffectName and
	/// uploads the day's log file.
	/// </summary>
	static IEnumerator prEffectTestAsync(String[] lines, int efCount){
		float periodTime = 5f;
		for (int i = 0; i < lines.Length; i ++) {
			string prefabName = lines[i];
			if(string.IsNullOrEmpty(prefabName)){
				continue;
			}
			crtEffectName = prefabName;
			CaltariaCamera.Instance.blCamera.fieldOfView = 85;
			Transform parentGo = CaltariaCamera.Instance.player.transform;
			// Array slots stay null for copies that failed to load; those are only logged.
			GameObject[] effectGoArr = new GameObject[efCount];
			for (int j = 0; j < effectGoArr.Length; j ++) {
				GameObject effectGo = ModelEffectPreviewStateMachineBehaviour.loadPrefabToGameObject (prefabName, parentGo);
				effectGoArr[j] = effectGo;
				if (effectGo != null) {
					if (LayerMask.LayerToName (effectGo.layer) != "Effect") {
						BLDebug.LogWarning (effectGo.name + " =111= layer|" + LayerMask.LayerToName (effectGo.layer));
					} else {
						BLDebug.Log (effectGo.name + " =111= layer|" + LayerMask.LayerToName (effectGo.layer));
					}
					
					UnityEngine.Object.Destroy (effectGo, periodTime);
				}else{
					Debug.LogError("加载失败？？？"+prefabName);
				}
			}
			yield return new WaitForSeconds(periodTime);
		}
		crtEffectName = string.Empty;
		BLDebug.UploadTodayLogFile ();
		yield return null;
	}



	/// <summary>
	/// Dumps a config table as CSV to the error log by reflection. The name is wrapped as
	/// T{name}4ProtoArrayCsvHelper in the dbbeans4proto namespace, so "guideinfoFunctionopen"
	/// resolves to TguideinfoFunctionopen4ProtoArrayCsvHelper. Its static GetList is called with no
	/// arguments, and every public instance property of each row is printed.
	/// </summary>
	static void ShowConfig(string tableName){
		Assembly ar = typeof (GecaoshoulieGameManager).Assembly;
		string diclass = string.Format ("net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.T{0}4ProtoArrayCsvHelper", tableName);
		Type di = ar.GetType (diclass);
		MethodInfo minfo = di.GetMethod("GetList");
		IEnumerable enumerable = minfo.Invoke(null, null) as IEnumerable;
		System.Text.StringBuilder sb = new System.Text.StringBuilder ();
		int rowc = 0;
		bool shouldPrintTitle = true;
		// The header comes from the first row's type only. Every value is followed by a comma,
		// including the last. An empty table prints only "Total Line Count : 0".
		foreach (var en in enumerable) {
			Type type = en.GetType ();
			System.Reflection.PropertyInfo[] infos = type.GetProperties (BindingFlags.Instance | BindingFlags.Public);
			if (shouldPrintTitle) {
				foreach (System.Reflection.PropertyInfo pi in infos) {
					sb.AppendFormat ("{0},", pi.Name);
				}
				sb.AppendLine ();
				shouldPrintTitle = false;
			}
			foreach (System.Reflection.PropertyInfo pi in infos) {
				sb.AppendFormat ("{0},", pi.GetGetMethod ().Invoke(en,null));
			}
			sb.AppendLine ();
			rowc++;
		}
		sb.AppendFormat ("Total Line Count : {0}\n", rowc);
		Debug.LogError (sb.ToString ());
	}
    /// <summary>
    /// Set by the first "-gm scset" of the run and never cleared; screset uses it to know whether
    /// originalResolution holds a saved value.
    /// </summary>
    private static bool hasSetResolution;
    /// <summary>
    /// The screen resolution at the time of the first scset, which screset restores.
    /// </summary>
    private static UnityEngine.Resolution originalResolution;
}
}
