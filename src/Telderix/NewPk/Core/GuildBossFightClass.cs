/*
 * Runs a guild boss fight on the client, from setup through live boss-hp sync to the final report.
 * OnAwake stores the passed FightEntity and builds the scene parameters, with a preload list of
 * every player's mechas plus the boss model. OnStart builds the player camp, applies the element
 * damage bonus, creates the boss camp with its hp, enables AI on Camp02, places both sides, adds
 * shields and subscribes to server boss-hp pushes. While the fight runs, OnUpdate flushes damage
 * gathered in PkLogicManager to the server at most once per 2000 ms window, and each hp push can
 * only lower the local boss hp. CombatSettle drops the hp listener, sends a GuildBossReport and
 * shows the settlement window when the upload-result notification arrives.
 */
namespace Telderix.NewPk.Core
{

	using Telderix.Common;
	using Telderix.UI;
	using com.telderix.common.log;
	using net.telderix.common;
	using net.telderix.common.util;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.pve;
	using net.telderix.gecaoshoulie.mgameproto.armyboss;
	using net.telderix.gecaoshoulie.modules.pk;
	using net.telderix.utils;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.SceneManagement;

	/// <summary>
	/// 军团Boss战斗
	/// </summary>
	public class GuildBossFightClass : FightClass
	{
		/// <summary>
		/// Object OnAwake receives; bossId picks the boss model to preload and the boss camp to
		/// build, and bossHp is the boss's starting hp.
		/// </summary>
		public class FightEntity
		{
			public int[] mechaIds;
			public int bossId;
			public long bossHp;
			public EnterFightData enterFightData;
		}

		private FightEntity fightEntity;
		/// <summary>
		/// Millisecond time of the last window OnUpdate acted on; it advances whenever a window
		/// passes, whether or not anything was sent.
		/// </summary>
		private long lastReportArmyBossDamageCacheTime = 0;

		public GuildBossFightClass() : base()
		{
		}

		/// <summary>
		/// The hp listener is removed first so pushes arriving after the fight ends no longer
		/// change the boss. The result listener is registered before the request goes out, so the
		/// handler is already in place when the upload-result notification comes back.
		/// </summary>
		public override void CombatSettle(bool isWin)
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyArmyBossPushNewestBossHpChanged>("OnDataNotifyArmyBossPushNewestBossHpChanged", OnDataNotifyArmyBossPushNewestBossHpChanged);
			List<IntIntMapEntry> damages = GetRoleCollectionIdDamageMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
			PKFight4DpsInfo pkFight4DpsInfo = this.GetPKFight4DpsInfo();
			GuildBossReport guildBossReport = new GuildBossReport();
			guildBossReport.damages = damages;
			guildBossReport.isWin = isWin;
			guildBossReport.pkFightNo = GetEnterFightData().pkTicketNo;
			guildBossReport.mapId = GetEnterFightData().mapId;
			guildBossReport.fightType = this.GetFightType();
			guildBossReport.dpsInfo = pkFight4DpsInfo;
			if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("军团boss战斗上报:" + StringUtil.toXML(guildBossReport) + new System.Diagnostics.StackTrace(1, true));
			}
			CaltariaUnityEventManager.AddListener<DataNotifyLegionBossChallengeResultUploadChanged>("OnDataNotifyLegionBossChallengeResultUploadChanged", FightResultReportNotify);
			GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.RequestGuildBossFightResult(guildBossReport);
		}

		public override float GetFightLimitTime()
		{
			return GetEnterFightData().fightTime;
		}

		public override FightType GetFightType()
		{
			return FightType.GUILD_BOSS;
		}

		/// <summary>
		/// Returns null until OnAwake has set fightEntity; most callers dereference the result at
		/// once, so OnAwake must run before any other member that reads fight data.
		/// </summary>
		protected override EnterFightData GetEnterFightData()
		{
			if (fightEntity != null)
			{
				return fightEntity.enterFightData;
			}
			else
			{
				Debug.LogError("GuildBossFightClass missed FightEntity");
				return null;
			}
		}

		/// <summary>
		/// Linear search that must match both zoneId and playerId; returns null when no player
		/// matches.
		/// </summary>
		public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
		{
			List<PlayerFightEntity> players = GetEnterFightData().players;
			for (int i = 0; i < players.Count; i++)
			{
				PlayerFightEntity playerFightEntity = players[i];
				if (playerFightEntity.zoneId == zoneId && playerFightEntity.playerId == playerId)
				{
					return playerFightEntity;
				}
			}
			return null;
		}

		/// <summary>
		/// beginPkresp must be a FightEntity or the cast throws; a null argument passes the cast
		/// but then fails at the next GetEnterFightData use.
		/// </summary>
		public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
		{
			fightEntity = (FightEntity)beginPkresp;
			PKPKMainLogicSceneShowParam param = new PKPKMainLogicSceneShowParam();
			param.fightClass = this;
			param.levelLimitTime = GetEnterFightData().fightTime;
			param.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
			// Preload list holds each mecha of every player, followed by the boss model from
			// fightEntity.bossId.
			List<string> resList = new List<string>();
			List<PlayerFightEntity> players = GetEnterFightData().players;
			for (int j = 0; j < players.Count; j++)
			{
				List<MechaInfo4Fight> mecha4Fights = players[j].mecha4Fights;
				for (int k = 0; k < mecha4Fights.Count; k++)
				{
					FightResUtils.AppendResList4Mecha(mecha4Fights[k].mechaId, resList);
				}
			}
			FightResUtils.AppendResList4Model(fightEntity.bossId, resList);
			param.m_ResPreLoadInfo.resList = resList;
			return param;
		}

		/// <summary>
		/// Order matters: Camp01 must exist before InitTeshuShanghai scans it, and the boss camp
		/// must exist before Camp02 AI is enabled and the red side is placed. The hp listener added
		/// last is removed in CombatSettle and OnQuitFight.
		/// </summary>
		public override void OnStart(PkLogicManager pkLogicManager)
		{
			if (fightEntity == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("Pve战斗参数没有带进来");
				}
				return;
			}
			InitRoleCollections(pkLogicManager, GetEnterFightData().players, RoleCollectionType.Camp01);
			//初始化特殊伤害
			InitTeshuShanghai(pkLogicManager);
			InitRoleCollections4ArmyBoss(pkLogicManager, fightEntity.bossId, fightEntity.bossHp);
			EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
			InitBlueSidePosition(pkLogicManager);
			InitRedSidePosition(pkLogicManager);
			InitBlueSideShield(pkLogicManager);
			InitRedSideShield(pkLogicManager);
			CaltariaUnityEventManager.AddListener<DataNotifyArmyBossPushNewestBossHpChanged>("OnDataNotifyArmyBossPushNewestBossHpChanged", OnDataNotifyArmyBossPushNewestBossHpChanged);
		}

		/// <summary>
		/// bufferedElementType chooses which Camp01 roles get bufferValueOfElement as their
		/// teshushuxingshanghaijiachengWanfenbi: 5 or below matches the role's element type, 6
		/// matches Physics roles, 7 matches Energy roles, and above 7 matches none. Example: bd 6,
		/// sh 1500 gives every physics role 1500. The value replaces any earlier one rather than
		/// adding to it.
		/// </summary>
		private void InitTeshuShanghai(PkLogicManager pkLogicManager)
		{
			int sh = GetEnterFightData().bufferValueOfElement;
			int bd = GetEnterFightData().bufferedElementType;
			RoleCollection roleCollection = pkLogicManager.GetRoleCollectionByType(RoleCollectionType.Camp01);
			if (roleCollection != null)
			{
				for (int k = 0, m = roleCollection.GetRoleCount(); k < m; k++)
				{
					Role role = roleCollection.GetRoleByIndex(k);
					if (bd <= 5) //普通元素伤害加成
					{
						if ((int)role.GetElementType() == bd)
						{
							role.GetDamageProperty().teshushuxingshanghaijiachengWanfenbi = sh;
						}
					}
					else if (bd <= 6) // 物理伤害加成
					{
						if (role.GetEnergyType() == EnergyType.Physics)
						{
							role.GetDamageProperty().teshushuxingshanghaijiachengWanfenbi = sh;
						}
					}
					else if (bd <= 7) // 魔法伤害加成
					{
						if (role.GetEnergyType() == EnergyType.Energy)
						{
							role.GetDamageProperty().teshushuxingshanghaijiachengWanfenbi = sh;
						}
					}
				}
			}
			else if (BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("不可能走到这里");
			}
		}

		/// <summary>
		/// Places only the first role of each Camp01 collection. A custom spot parsed from
		/// gongfangchushengdian wins; otherwise the scene object
		/// "&lt;scene&gt;/BornPos/BornPos{firstLevel, 0 read as 1}/{2 if levelOrder is 1, else 1}"
		/// is used. Example: firstLevel 0, levelOrder 1 gives ".../BornPos1/2", facing back. If
		/// that object is missing the role goes to the origin, and height is always forced to 0.
		/// </summary>
		protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
		{
			TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
			BLCustomBirthPosInfo posInfo = new BLCustomBirthPosInfo();
			posInfo.Parse(resGoblinMapProtoFromEnterFightData.gongfangchushengdian);
			int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
			for (int i = 0; i < roleCollectionCount; i++)
			{
				RoleCollection roleCollectionByIndex = pkLogicManager.GetRoleCollectionByIndex(i);
				if (roleCollectionByIndex.collectionType == RoleCollectionType.Camp01)
				{
					SwitchableRoleCollection switchableRoleCollection = roleCollectionByIndex as SwitchableRoleCollection;
					Role firstRole = switchableRoleCollection.GetFirstRole();
					if (!posInfo.SetCustom(firstRole))
					{
						int num = resGoblinMapProtoFromEnterFightData.firstLevel;
						if (num == 0)
						{
							num = 1;
						}
						int num2 = ((resGoblinMapProtoFromEnterFightData.levelOrder == 1) ? 2 : 1);
						GameObject gameObject = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
						Vector3 zero = Vector3.zero;
						if (gameObject != null)
						{
							zero = gameObject.transform.position;
						}
						else if (BLDebug.isLogErrorEnabled)
						{
							BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
						}
						Vector3 vector = ((resGoblinMapProtoFromEnterFightData.levelOrder == 1) ? Vector3.back : Vector3.forward);
						zero.y = 0f;
						firstRole.SetPosition(zero);
						firstRole.SetForward(vector, false);
					}
				}
			}
		}

		/// <summary>
		/// Mirror of InitBlueSidePosition for Camp02: uses shoufangchushengdian, slot 1 when
		/// levelOrder is 1, else slot 2, with the opposite facing. Collections flagged
		/// isZhaohuanguais are skipped, and the role placed is the one at index 0.
		/// </summary>
		protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
		{
			TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
			BLCustomBirthPosInfo posInfo = new BLCustomBirthPosInfo();
			posInfo.Parse(resGoblinMapProtoFromEnterFightData.shoufangchushengdian);
			int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
			for (int i = 0; i < roleCollectionCount; i++)
			{
				RoleCollection rc = pkLogicManager.GetRoleCollectionByIndex(i);
				if (rc.collectionType == RoleCollectionType.Camp02 && rc.isZhaohuanguais == false)
				{
					Role firstRole = rc.GetRoleByIndex(0);
					if (!posInfo.SetCustom(firstRole))
					{
						int num = resGoblinMapProtoFromEnterFightData.firstLevel;
						if (num == 0)
						{
							num = 1;
						}
						int num2 = ((resGoblinMapProtoFromEnterFightData.levelOrder == 1) ? 1 : 2);
						GameObject gameObject = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
						Vector3 zero = Vector3.zero;
						if (gameObject != null)
						{
							zero = gameObject.transform.position;
						}
						else if (BLDebug.isLogErrorEnabled)
						{
							BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
						}
						Vector3 vector = ((resGoblinMapProtoFromEnterFightData.levelOrder == 1) ? Vector3.forward : Vector3.back);
						zero.y = 0f;
						firstRole.SetPosition(zero);
						firstRole.SetForward(vector, false);
					}
				}
			}
		}

		/// <summary>
		/// When ArmyGroupManager flags a disband during the fight, it goes straight to the main
		/// scene and skips reopening the window from the guild jump code.
		/// </summary>
		public override void OnQuitFight()
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyArmyBossPushNewestBossHpChanged>("OnDataNotifyArmyBossPushNewestBossHpChanged", OnDataNotifyArmyBossPushNewestBossHpChanged);
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.isDisbandWhileFight)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
				return;
			}
			string guildFightEndReopenJumpCode = FixedJumpPointUtil.GetGuildFightEndReopenJumpCode();
			CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(guildFightEndReopenJumpCode);
		}

		/// <summary>
		/// One-shot handler: it removes itself on the first result and shows the settlement window
		/// with the points, mecha and damage from the notification.
		/// </summary>
		private void FightResultReportNotify(DataNotifyLegionBossChallengeResultUploadChanged notify)
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyLegionBossChallengeResultUploadChanged>("OnDataNotifyLegionBossChallengeResultUploadChanged", FightResultReportNotify);
			CaltariaWinManager.Show<GuildBossSettlementWindow>(new GuildBossSettlementWindow.Data
			{
				credits = notify.pointsGained,
				mechas = notify.mechaId,
				damages = notify.damage
			});
		}

		//收到军团boss的血量
		private void OnDataNotifyArmyBossPushNewestBossHpChanged(DataNotifyArmyBossPushNewestBossHpChanged notify)
		{
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning("收到军团boss血量通知"+StringUtil.toXML(notify));
			}
			// The boss is found in Camp02 by RoleType.BOSS; without it the push is ignored after
			// logging.
			PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
			Role bossRole = pkLogicManager.GetRoleCollectionByType(RoleCollectionType.Camp02).GetRoleByType(RoleType.BOSS);
			if (bossRole == null)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("军团boss不存在");
				}
				return;
			}

			long crt_hp = bossRole.GetHpValue();

			// Hp only moves down: local 5000 and remote 4200 sets 4200, but local 3000 and remote
			// 4200 keeps 3000.
			if (crt_hp >= notify.bossHP)
			{
				bossRole.SetHpValue(notify.bossHP);
			}
			else if(BLDebug.isLogErrorEnabled)
			{
				BLDebug.LogError("同步军团boss血量时本地血量小于远程血量，则以本地血量为准，避免界面上雪条有回血效果");
			}
			// A positive reportControl replaces armyBossHpRealtimeReportNeed; zero or negative
			// leaves the current value.
			if (notify.reportControl > 0)
			{
				pkLogicManager.armyBossHpRealtimeReportNeed = notify.reportControl;
			}
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning("同步军团boss血量从" + crt_hp + "到" + notify.bossHP);
			}
		}

		/// <summary>
		/// The window passes only when strictly more than 2000 ms have gone by: last 10000 and now
		/// 12001 flushes, but now 12000 does not. The cache is read into the request and zeroed
		/// before sending, so damage dealt afterwards goes into the next window. seq is increased
		/// before use, so each report carries a new number.
		/// </summary>
		public override void OnUpdate(float deltaTime)
		{
			long currentTimeMillis = TimeUtil.currentTimeMillis();
			if (currentTimeMillis - lastReportArmyBossDamageCacheTime > 2000)
			{
				lastReportArmyBossDamageCacheTime = currentTimeMillis;
				PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
				if (pkLogicManager.armyBossDamageCache > 0)
				{
					pkLogicManager.armyBossDamageSeq++;
					int seq = pkLogicManager.armyBossDamageSeq;

					ArmyBossPushNewestBossHPInfoProtoBufRequest req = new ArmyBossPushNewestBossHPInfoProtoBufRequest();
					req.damageCaused = pkLogicManager.armyBossDamageCache;
					pkLogicManager.armyBossDamageCache  = 0;
					req.seq = seq;
					req.mechaId = -1;
					req.skillId = -999;
					if (BLDebug.isLogWarningEnabled)
					{
						BLDebug.LogWarning(seq + "产生累计伤害进行上报军团boss血量：" + req.damageCaused);
					}
					ProtoBufRPCUtil.addReqTask(req, null, false, true);
				}
				else if(BLDebug.isLogEnabled)
				{
					BLDebug.Log("2秒内每产生伤害");
				}
			}
			else if (BLDebug.isLogEnabled)
			{
				BLDebug.Log("时间不够不需要上报军团boss血量");
			}
		}
	}
}
