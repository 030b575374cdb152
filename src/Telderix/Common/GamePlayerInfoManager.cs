/*
 * Holds per-player client state that is filled from server responses and push notifications: login
 * identity, zone entry data, red-point, scene-position and purchase-count snapshots, sign, card
 * and fund flags, and a list of delayed drop packs. It is a lazily created singleton. Each sync
 * override stores incoming data here, copies it into GecaoshoulieGameManager, or passes it to
 * another manager. Release drops the instance, so the next Instance access starts from defaults.
 * Login persistence options form a small in-memory key list kept apart from the server data.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using net.telderix.utils;
using net.telderix.gecaoshoulie.mgameproto.login;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.main;
using net.telderix.common.util;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.backpack;
using Telderix.SceneSync;
using net.telderix.gecaoshoulie.mgameproto.herogrow;


using UnityEngine;
using UnityEngine.SceneManagement;
using Telderix.UI;

using Telderix.ElnolinUsdk;
using Telderix.GameGuide;
using Telderix.FeatureGate;
using Telderix.FeatureGate.UI;

namespace Telderix.Common
{
	public class GamePlayerInfoManager : SyncServerDataEnable
	{
		public string pveFightResultFinderJumpString;
		private static GamePlayerInfoManager _instance;
		
		/// <summary>
		/// These flags stay false until the month-sign, month-card and grow-fund notifications set
		/// them.
		/// </summary>
		public bool monthSignStatus = false;
		public bool monthCardStatus = false;
		public bool growFoundStatus = false;
		
		/// <summary>
		/// The snapshots start as empty objects, so their getters return something before any
		/// notification arrives; the handlers below replace them wholesale.
		/// </summary>
		private BuyMoneyTimesDayInfo _buyMoneyTimesDayInfo = new BuyMoneyTimesDayInfo();
		private SceneSyncClientInfo _sceneSyncClientInfo = new SceneSyncClientInfo();
		private RedPointInfo _redPointInfo = new RedPointInfo();



		/// <summary>
		/// The constructor is private, so instances are created only through Instance.
		/// </summary>
		GamePlayerInfoManager ()
		{
		}

		/// <summary>
		/// Builds the instance on first access and again on the first access after each Release.
		/// </summary>
		public static GamePlayerInfoManager Instance {
			get {
				if (_instance != null) {
					return _instance;
				} else {
					_instance = new GamePlayerInfoManager ();
					return _instance;
				}		
			}
		}

		/// <summary>
		/// Release clears only the static reference. Callers still holding the old object keep its
		/// data, while new lookups get a fresh instance with default fields.
		/// </summary>
		public void Release ()
		{
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning ("重置玩家数据");
			}
			_instance = null;
		}

		
		/// <summary>
		/// A feature with no config row counts as open, with levelNeed 0. Otherwise levelNeed is
		/// the configured open level, and the answer comes from the feature gate alone: only the
		/// Activating and ShowFree states return true.
		/// </summary>
		public bool CanOpenGameFunc(int guide_id, out int levelNeed)
		{
			levelNeed = 0;
			TguideinfoFunctionopen4Proto baseData = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById(guide_id);
			if (baseData == null)
			{
				return true;
			}

			levelNeed = baseData.openLevelCondition;
			FeatureGateState state = GecaoMonoBehaviourSingleton4UnityScene<FeatureGateManager>.Instance.GetFeatureGateState(guide_id);
			return state == FeatureGateState.Activating || state == FeatureGateState.ShowFree;
		}

		/// <summary>
		/// Nothing is shown when featureId has no config row.
		/// </summary>
		public void ShowUnlockCondition(int featureId)
		{
			TguideinfoFunctionopen4Proto cfg = TguideinfoFunctionopen4ProtoArrayCsvHelper.GetById(featureId);
			if (cfg != null)
			{
				Toast.ShowTip(cfg.GetConditionString());
			}
		}

		public BuyMoneyTimesDayInfo buyMoneyTimesDayInfo
		{
			get
			{
				return _buyMoneyTimesDayInfo;
			}
		}

		public SceneSyncClientInfo SceneSyncClientInfo
		{
			get { return _sceneSyncClientInfo; }
		}

		public RedPointInfo redPointInfo
		{
			get { return _redPointInfo; }
		}

		/// <summary>
		/// Null or empty keys are ignored. KeyValuePair is immutable, so an existing key is
		/// overwritten by putting a new pair at its index; otherwise the pair is appended. Each key
		/// is therefore stored at most once.
		/// </summary>
		public void SetLoginPersistenceOptions(string key, bool value)
		{
			if (string.IsNullOrEmpty(key))
			{
				return;
			}

			int index = loginPersistenceOptions.FindIndex(p => p.Key == key);
			if (index >= 0)
			{
				loginPersistenceOptions[index] = new KeyValuePair<string, bool>(key, value);
			}
			else
			{
				loginPersistenceOptions.Add(new KeyValuePair<string, bool>(key, value));
			}
		}

		/// <summary>
		/// A linear search in which any key not stored reads as false, including null or empty
		/// keys, since the setter never stores those.
		/// </summary>
		public bool GetLoginPersistenceOption(string key)
		{
			for (int i = 0; i < loginPersistenceOptions.Count; i++)
			{
				KeyValuePair<string, bool> option = loginPersistenceOptions[i];
				if (option.Key == key)
				{
					return option.Value;
				}
			}
			return false;
		}

		/// <summary>
		/// The list is kept only in memory on the instance, so Release discards it.
		/// </summary>
		private List<KeyValuePair<string, bool>> loginPersistenceOptions = new List<KeyValuePair<string, bool>>();

		#region SyncServerData

		public override void syncServerDataFromCommonreportClientInfoProtoBufResponse(CommonreportClientInfoProtoBufResponse rs)
		{
			// A non-empty reportLogis records today's yyyyMMdd stamp. The mecha notification
			// handler compares this stamp to limit device reports to one per local day.
			if (!string.IsNullOrEmpty(rs.reportLogis))
			{
				PlayerPrefs.SetString("lastReportClientInfoTime", DateTime.Now.ToString("yyyyMMdd"));
				PlayerPrefs.Save();
			}
		}

		public override void syncServerDataFromCommonsyncConfigProtoBufResponse(CommonsyncConfigProtoBufResponse rs)
		{
            if (rs.dbbeansConfig != null)
            {
                ProtoBufConfigUtil.syncAllDbbeansConfig(rs.dbbeansConfig);
            }
		}

		public override void syncServerDataFromLoginbyGuestProtoBufResponse (LoginbyGuestProtoBufResponse rs)
		{
			// Both login handlers copy the account id and session id into the game manager and
			// then flush PlayerPrefs to disk.
			GecaoshoulieGameManager.Instance.userId = rs.loginedResult.userid;
			GecaoshoulieGameManager.Instance.sid = rs.loginedResult.sid;
			PlayerPrefs.Save ();
		}

		public override void syncServerDataFromLoginbyPasswordProtoBufResponse (LoginbyPasswordProtoBufResponse rs)
		{
			GecaoshoulieGameManager.Instance.userId = rs.loginedResult.userid;
			GecaoshoulieGameManager.Instance.sid = rs.loginedResult.sid;
			PlayerPrefs.Save ();
		}

		public override void syncServerDataFromLoginbyElnolinUsdkProtoBufResponse (LoginbyElnolinUsdkProtoBufResponse rs)
		{
			if (rs.loginedResult != null) {
				GecaoshoulieGameManager.Instance.userId = rs.loginedResult.userid;
				GecaoshoulieGameManager.Instance.sid = rs.loginedResult.sid;
			} else {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError ("泰奇sdk登录应答数据是空的，不应该啊，需要严查");
				}
			}
			// The SDK user id is stored even when loginedResult is null, so the SDK account is
			// recorded without a session.
			GecaoshoulieGameManager.Instance.elnolinUsdkUserId = rs.usdkUserId;
			PlayerPrefs.Save ();
		}
		
		public override void syncServerDataFromLoginbyQuaveLorProtoBufResponse(LoginbyQuaveLorProtoBufResponse rs)
		{
			if (rs.loginedResult != null)
			{
				GecaoshoulieGameManager.Instance.userId = rs.loginedResult.userid;
				GecaoshoulieGameManager.Instance.sid = rs.loginedResult.sid;
				Debug.LogError("syncServerDataFromLoginbyQuaveLorProtoBufResponse|userId=" + rs.loginedResult.userid + "|sid=" + rs.loginedResult.sid);
			}
			else
			{
				Debug.LogError("syncServerDataFromLoginbyQuaveLorProtoBufResponse|Null For loginedResult");
			}
			PlayerPrefs.Save();
		}

		public override void syncServerDataFromMainEnterZoneServerProtoBufResponse (MainEnterZoneServerProtoBufResponse rs)
		{
			//检查是否引导客户端url版本升级
			if (rs.clientVersionUpdateConfig != null) {
				// Returning here means zone, player info and session id stay unchanged whenever an
				// update config is present.
				return;
			}
            if (rs.player_info == null)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("syncServerDataFromMainEnterZoneServerProtoBufResponse player_info isnull" + StringUtil.toXML(rs));
                }
                return;
            }
            else 
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("syncServerDataFromMainEnterZoneServerProtoBufResponse rs.player_info=" + StringUtil.toXML(rs.player_info));
                }
            }

			// A null player_info is logged and returns above; from here on it is non-null.
			GecaoshoulieGameManager.Instance.zoneId = rs.player_info.zoneId;
			// Zone and player ids are stored before InitAutoFightInfo is called with them, and the
			// global ArmyGroupManager is created only after all player data is in place.
			GecaoshoulieGameManager.Instance.playerInfo = rs.player_info;
			GecaoshoulieGameManager.Instance.sid = rs.sid;
			GecaoshoulieGameManager.Instance.autoFightInfo.InitAutoFightInfo (rs.player_info.zoneId, rs.player_info.playerId);
			GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Create();
		}

		public override void syncServerDataNotifyFromDataNotifyPlayerGuideInfoChanged(DataNotifyPlayerGuideInfoChanged notify)
		{
			GecaoMonoBehaviourSingleton4UnityGolbal<GameGuideManager>.Instance.HandleServerProgressDataSynchronization(notify.playerGuideInfo);
		}

		public override void syncServerDataNotifyFromDataNotifyLeaderFightValueChanged(DataNotifyLeaderFightValueChanged notify)
		{
			// A toast is queued only when showing is not suppressed (noShow 0), the new total is
			// positive, and the active scene is Main_Scene, PK or one whose name starts with
			// level_.
			if (notify != null && notify.noShow == 0 && notify.palyerTotalFightValue > 0)
			{
				UnityEngine.SceneManagement.Scene scene = SceneManager.GetActiveScene();
				string sceneName = scene.name;
				if (sceneName == "Main_Scene" || sceneName == "PK" || sceneName.StartsWith("level_"))
				{
					var lotteryWinNames = new List<string>()
					{
						typeof(LotteryRecruitWindow).Name,
						typeof(LotteryRecruitDrawingWindow).Name,
						typeof(LotteryRecruitResultWindow).Name,
					};
					// Mathf.Min(1, Length) limits the loop to the first tracked window. At most
					// one toast is queued, and none is queued when no window is tracked or when
					// the first entry is a lottery recruit window.
					var winOps = GecaoMonoBehaviourSingleton4UnityScene<CaltariaWinManager>.Instance.GetWinOpenTrack();
					for (int i = 0; i < Mathf.Min(1, winOps.Length); i++)
					{
						if (!lotteryWinNames.Contains(winOps[i].Value))
						{
							//LeaderFightValueChanged
							var cmd = new Telderix.UI.WinPushing.FightValueChangedToastCommand(new FightValueChangedToast.Data {
								baseFightValue = notify.oldPalyerTotalFightValue, 
								addonFightValue = notify.palyerTotalFightValue - notify.oldPalyerTotalFightValue
							});
							GecaoMonoBehaviourSingleton4UnityScene<CaltariaSysWinPushingManager>.Instance.AddNewPushingCommand(cmd);
						}
					}
				}
			}
		}

		public override void syncServerDataNotifyFromDataNotifyEquipItemInfoChanged(DataNotifyEquipItemInfoChanged notify)
		{
     
		}

		public override void syncServerDataNotifyFromDataNotifyDbbeansOnfigChanged(DataNotifyDbbeansOnfigChanged notify)
		{
			if (notify != null && notify.dbbeansConfig != null)
			{
				Debug.LogError ("收到更新配置的通知了|dbVerList.Count=" + notify.dbbeansConfig.dbVerList.Count);
			}
			if (notify != null && notify.dbbeansConfig != null)
            {
                // The new config is applied and the locale reset on the calling thread, before any
                // local save starts.
                ProtoBufConfigUtil.syncAllDbbeansConfig(notify.dbbeansConfig);
                Localization.ResetLocale();
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("收到更新配置的通知了|dbVerList.Count=" + notify.dbbeansConfig.dbVerList.Count);
                }
				// Only on Android and iOS is the config also saved to local storage, on a new
				// background thread so the caller is not held up.
				if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
					// The thread reads zoneId from notify through the closure. Any exception is
					// logged and not rethrown, so play continues with the config already applied
					// in memory.
					new Thread(() => {
						try
						{
							long t1 = TimeUtil.currentTimeMillis();
							ProtoBufConfigUtil.saveDbbeansConfigLocal(notify.dbbeansConfig.zoneId);
							long t2 = TimeUtil.currentTimeMillis();
							Debug.LogError("保存本地配置：" + notify.dbbeansConfig.zoneId + "|耗时" + (t2-t1) + "|ms");
						} catch(Exception e) {
							Debug.LogError("保存本地配置！StackTrace:" + e.StackTrace + "|info" + e.ToString());
						}
					}).Start();
				}
			}
		}

		public override void syncServerDataNotifyFromDataNotifyGmCmdResultChanged(DataNotifyGmCmdResultChanged notify)
		{
			if (notify != null && BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("<color=green>GM命令</color>" + notify.cmdStr + "执行结果为：\n" + notify.cmdResult);
			}
		}

		public override void syncServerDataNotifyFromDataNotifyPlayerGameSettingChanged(DataNotifyPlayerGameSettingChanged notify)
		{
     		if(notify!=null && notify.playerGameSetting !=null){
				// The whole setting object is replaced, so fields absent from the notification are
				// not kept from the previous one.
				GecaoshoulieGameManager.Instance.playerGameSetting = notify.playerGameSetting;
				//这里会设置游戏的音乐音效的大小
				GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.SetMusicVolume();
			}
		}

		public override void syncServerDataNotifyFromDataNotifyRedPointInfoChanged(DataNotifyRedPointInfoChanged notify)
		{
			if (notify != null && notify.redPointInfo != null)
			{
				// A notification without info keeps the previous snapshot.
				_redPointInfo = notify.redPointInfo;
			}
		}

		/// <summary>
		/// Drop packs are appended in arrival order. Nothing in this class removes them, and the
		/// list itself is exposed, so callers can read or clear it directly.
		/// </summary>
		private List<DroppedPack> _DelayedDroppedPackList = new List<DroppedPack>();
		public List<DroppedPack> DelayedDroppedPackList
		{
			get
			{
				return _DelayedDroppedPackList;
			}
		}

		public override void syncServerDataNotifyFromDataNotifyDelayedDroppedPackChanged(DataNotifyDelayedDroppedPackChanged notify)
		{
			if (notify != null && notify.droppedPack != null)
			{
				_DelayedDroppedPackList.Add(notify.droppedPack);
			}
		}

		public override void syncServerDataNotifyFromDataNotifyKickOfflineChanged(DataNotifyKickOfflineChanged notify)
		{
			// Only the session id is cleared on a kick; player info and zone ids remain as they
			// were.
			GecaoshoulieGameManager.Instance.sid = string.Empty;
		}
		public override void syncServerDataNotifyFromDataNotifyDebugSetConfigChanged(DataNotifyDebugSetConfigChanged notify)
		{
			if (notify != null && notify.debugConfig != null)
			{
				BLDebug.SetBLDebugConfig(notify.debugConfig.logLevel);
			}
		}

		public override void syncServerDataNotifyFromDataNotifyDebugUploadLogChanged(DataNotifyDebugUploadLogChanged notify)
		{
			if (notify != null)
			{
				BLDebug.UploadLogFile(notify.startSuffix, notify.endSuffix);
			}
		}

		public override void syncServerDataNotifyFromDataNotifyMechaLeaderInfoChanged(DataNotifyMechaLeaderInfoChanged notify)
		{
			if (notify != null && notify.mechaLeaderInfo != null)
			{
				// Only the nickname is used. For players whose nickname starts with usdk in any
				// letter case, the GuideOption preference is set to 0; the mecha data itself is
				// not stored here.
				if (GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName().ToLower().StartsWith("usdk"))
				{
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("关闭usdk测试用户的新手引导" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetPlayerId() + "|" + GecaoMonoBehaviourSingleton4UnityGolbal<UserInfoManager>.Instance.GetNickName());
					}
					PlayerPrefs.SetInt("GuideOption", 0);
				}
			}
		}
		public override void syncServerDataNotifyFromDataNotifyBuyMoneyTimesDayInfoChanged (DataNotifyBuyMoneyTimesDayInfoChanged notify)
		{
            // A null info object keeps the previous purchase counts.
            if(notify.buyMoneyTimesDayInfo != null)
            {
                _buyMoneyTimesDayInfo = notify.buyMoneyTimesDayInfo;
            }
		}
		public override void syncServerDataNotifyFromDataNotifyUserMechaInfoChanged (DataNotifyUserMechaInfoChanged notify)
		{
            if(notify != null && notify.mechas != null)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<HeroGrowManager>.Instance.InitDataCenter(notify.mechas,notify.initMechas, notify.mechaResonantActivedConditions);
            }


			// The device report is sent when the stored yyyyMMdd stamp differs from today's date.
			// The stamp is written only by the report response handler above, so a report that
			// gets no such response is retried on the next mecha notification.
			if (notify != null && notify.mechas != null)
			{
				//每天一次的设备数据上报
				string lastReportDate = PlayerPrefs.GetString("lastReportClientInfoTime", string.Empty);
				if (!DateTime.Now.ToString("yyyyMMdd").Equals(lastReportDate))
				{
					//CommonreportClientInfoProtoBufRequest
					CommonreportClientInfoProtoBufRequest reqClientInfo = new CommonreportClientInfoProtoBufRequest();
                    Dictionary<string, string> dcClientInfo = ClientInfoUtil.getClientInfoMap();
					foreach (KeyValuePair<string, string> aPair in dcClientInfo)
					{
						MapEntry aInfo = new MapEntry();
						aInfo.key = aPair.Key;
						aInfo.value = aPair.Value;
						reqClientInfo.clientInfo.Add(aInfo);
					}
					// The app signature is appended as one more key after every device entry.
					MapEntry selfInfo = new MapEntry();
					selfInfo.key = "Application.appSign";
					selfInfo.value = UnityNativeProxy.GetAppSginStr();
					reqClientInfo.clientInfo.Add(selfInfo);
					ProtoBufRPCUtil.addReqTask(reqClientInfo, null, false, false);
				}
			}
		}

      	public override void syncServerDataNotifyFromDataNotifyPlayerPositionInfoChanged (DataNotifyPlayerPositionInfoChanged notify)
		{
			if (notify != null && notify.playerPositionInfo != null)
			{
				// The snapshot is rebuilt from the server position on each notification, not
				// merged into the old one.
				_sceneSyncClientInfo = SceneSyncClientInfo.CreateFromServerInfo(notify.playerPositionInfo);
			}
		}
		
		public override void syncServerDataNotifyFromDataNotifyMonthSignInfoChanged(DataNotifyMonthSignInfoChanged notify)
		{
            // Only isSignToday 1 sets the flag; any other value clears it.
            monthSignStatus = notify.monthSignInfo.isSignToday == 1;
		}

		public override void syncServerDataNotifyFromDataNotifyMonthCardInfoChanged(DataNotifyMonthCardInfoChanged notify)
		{
            // The card flags are summed. For example, 0 + 1 or 1 + 0 makes the status true, and
            // only 0 + 0 makes it false.
            monthCardStatus = notify.monthCardInfo.isMonthCard + notify.monthCardInfo.isPermanentCard > 0;
		}

		public override void syncServerDataNotifyFromDataNotifyGrowFundInfoChanged(DataNotifyGrowFundInfoChanged notify)
		{
            // Only isBuyed 1 counts as bought.
            growFoundStatus = notify.growFundInfo.isBuyed ==  1;
		}
		

		public override void syncServerDataNotifyFromDataNotifyUserLevelUpChanged(DataNotifyUserLevelUpChanged notify)
		{
			if (notify != null)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<ElnolinChannelDataManager>.Instance.SubmitPlayerLevelUpEvent(notify.newLevel);
			}
		}

		public override void syncServerDataNotifyFromDataNotifyActivitiesRewardDataChangeV2Changed(DataNotifyActivitiesRewardDataChangeV2Changed notify)
		{
            //活动开放列表更新
			GecaoMonoBehaviourSingleton4UnityGolbal<ActivityManager>.Instance.ActivitygetAvailableActivityList();
		}
		
		public override void syncServerDataNotifyFromDataNotifyMineOpeningChanged(DataNotifyMineOpeningChanged notify)
		{
			// The notification's content is not read; it only signals the mine manager.
			GecaoMonoBehaviourSingleton4UnityGolbal<UnlimitedMineManager>.Instance.NotifyMineOpening();
		}

		#endregion
	}
}
