/*
 * Runs a guild rob fight between two players' teams. OnAwake stores the FightEntity and preloads
 * every player's mechas, with no boss model. OnStart puts players[0] in Camp01 and players[1] in
 * Camp02, enables AI on Camp02, places both sides and adds shields. CombatSettle sends a
 * GuildRobReport naming robPlayerId as target, then shows a won or fail window from the spoliate
 * result notification. The damage enlarge factor is read once from table row 1 and cached, and
 * OnUpdate does nothing.
 */
namespace Telderix.NewPk.Core
{

	using Telderix.Common;
	using Telderix.UI;
	using net.telderix.common;
	using net.telderix.gecaoshoulie.mgameproto.common;
	using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
	using net.telderix.gecaoshoulie.mgameproto.herogrow;
	using net.telderix.gecaoshoulie.mgameproto.pve;
	using net.telderix.gecaoshoulie.modules.pk;
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.SceneManagement;

	/// <summary>
	/// 掠夺战斗
	/// </summary>
	public class GuildRobFightClass : FightClass
	{
		/// <summary>
		/// 战斗实体
		/// </summary>
		public class FightEntity
		{
			/// <summary>
			/// 战斗机体列表
			/// </summary>
			public List<MechaInfo> mechaIds;
			/// <summary>
			/// 地方的战斗机体列表
			/// </summary>
			public List<MechaInfo> otherMechaIds;
			/// <summary>
			/// 掠夺玩家ID
			/// </summary>
			public int robPlayerId;
			/// <summary>
			/// 进入战斗数据
			/// </summary>
			public EnterFightData enterFightData;
		}

		private FightEntity fightEntity;
		/// <summary>
		/// Any value below -100 means the factor has not been read yet; the first
		/// GetDamageEnlargeFactor call replaces it.
		/// </summary>
		private float damageEnlargeFactor = -102;

		public GuildRobFightClass() : base()
		{
		}

		/// <summary>
		/// Same report flow as the boss fight, plus the robbed player's id. The result listener is
		/// registered before the request so it is ready for the reply.
		/// </summary>
		public override void CombatSettle(bool isWin)
		{
			List<IntIntMapEntry> damages = GetRoleCollectionIdDamageMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
			PKFight4DpsInfo pkFight4DpsInfo = this.GetPKFight4DpsInfo();
			GuildRobReport guildRobReport = new GuildRobReport();
			guildRobReport.damages = damages;
			guildRobReport.isWin = isWin;
			guildRobReport.targetId = fightEntity.robPlayerId;
			guildRobReport.pkFightNo = GetEnterFightData().pkTicketNo;
			guildRobReport.mapId = GetEnterFightData().mapId;
			guildRobReport.fightType = this.GetFightType();
			guildRobReport.dpsInfo = pkFight4DpsInfo;
			CaltariaUnityEventManager.AddListener<DataNotifyLegionBossSpoliateResultUploadChanged>("OnDataNotifyLegionBossSpoliateResultUploadChanged", FightResultReportNotify);
			GecaoMonoBehaviourSingleton4UnityGolbal<GuildBossManager>.Instance.RequestGuildRobFightResult(guildRobReport);
		}

		/// <summary>
		/// One-shot handler: points above zero open the won window with points, mechas and damage;
		/// zero or fewer open the fail window with only the mecha ids.
		/// </summary>
		private void FightResultReportNotify(DataNotifyLegionBossSpoliateResultUploadChanged notify)
		{
			CaltariaUnityEventManager.RemoveListener<DataNotifyLegionBossSpoliateResultUploadChanged>("OnDataNotifyLegionBossSpoliateResultUploadChanged", FightResultReportNotify);
			if (notify.pointsGained > 0)
			{
				CaltariaWinManager.Show<GuildBossWonWindow>(new GuildBossWonWindow.Data
				{
					credits = notify.pointsGained,
					mechas = notify.mechaId,
					damages = notify.damage
				});
			}
			else
			{
				CaltariaWinManager.Show<GuildBossFailWindow>(notify.mechaId);
			}
		}

		public override float GetFightLimitTime()
		{
			return GetEnterFightData().fightTime;
		}

		public override FightType GetFightType()
		{
			return FightType.GUILD_ROB;
		}

		/// <summary>
		/// Returns null until OnAwake has set fightEntity; callers dereference it directly, so
		/// OnAwake must come first.
		/// </summary>
		protected override EnterFightData GetEnterFightData()
		{
			if (fightEntity != null)
			{
				return fightEntity.enterFightData;
			}
			else
			{
				Debug.LogError("GuildRobFightClass missed FightEntity");
				return null;
			}
		}

		/// <summary>
		/// Returns the first player matching both zoneId and playerId, or null.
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
		/// A non-FightEntity argument makes the cast throw; a null one fails at the first
		/// GetEnterFightData dereference.
		/// </summary>
		public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
		{
			fightEntity = (FightEntity)beginPkresp;
			PKPKMainLogicSceneShowParam param = new PKPKMainLogicSceneShowParam();
			param.fightClass = this;
			param.levelLimitTime = GetEnterFightData().fightTime;
			param.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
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
			param.m_ResPreLoadInfo.resList = resList;
			return param;
		}

		/// <summary>
		/// Needs at least two entries in players; with fewer, the players[1] lookup throws
		/// ArgumentOutOfRangeException. Each side gets its own collection, and the AI controls
		/// Camp02.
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
			InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[0] }, RoleCollectionType.Camp01);
			InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[1] }, RoleCollectionType.Camp02);
			EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
			InitBlueSidePosition(pkLogicManager);
			InitRedSidePosition(pkLogicManager);
			InitBlueSideShield(pkLogicManager);
			InitRedSideShield(pkLogicManager);
		}

		public override void OnUpdate(float deltaTime)
		{
		}

		/// <summary>
		/// Factor is 1 plus enlargeXishu of row id 1, so enlargeXishu 0.2 gives 1.2; a missing row
		/// gives 1. The result is kept for later calls.
		/// </summary>
		public override float GetDamageEnlargeFactor()
		{
			if (damageEnlargeFactor < -100)
			{
				TblfightDamageenlarge4Proto by_id = TblfightDamageenlarge4ProtoArrayCsvHelper.GetById(1);
				if (by_id != null)
				{
					damageEnlargeFactor = 1 + by_id.enlargeXishu;
				}
				else
				{
					damageEnlargeFactor = 1;
				}
			}
			return damageEnlargeFactor;
		}

		/// <summary>
		/// Places the first role of each Camp01 collection, using the custom spot from
		/// gongfangchushengdian when one applies. Otherwise it uses BornPos{firstLevel, 0 read as
		/// 1}/{2 if levelOrder is 1, else 1}, facing back when levelOrder is 1. Height is forced to
		/// 0, and a missing scene object leaves the role at the origin.
		/// </summary>
		protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
		{
			TresGoblinmap4Proto goblinMapProto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
			BLCustomBirthPosInfo posInfo = new BLCustomBirthPosInfo();
			posInfo.Parse(goblinMapProto.gongfangchushengdian);
			int rcCount = pkLogicManager.GetRoleCollectionCount();
			for (int rcIndex = 0; rcIndex < rcCount; rcIndex++)
			{
				RoleCollection rc = pkLogicManager.GetRoleCollectionByIndex(rcIndex);
				if (rc.collectionType == RoleCollectionType.Camp01)
				{
					SwitchableRoleCollection swrc = rc as SwitchableRoleCollection;
					Role role = swrc.GetFirstRole();
					if (!posInfo.SetCustom(role))
					{
						int num = goblinMapProto.firstLevel;
						if (num == 0)
						{
							num = 1;
						}
						int num2 = (goblinMapProto.levelOrder == 1) ? 2 : 1;
						GameObject serverBirthPosGO = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
						Vector3 serverBirthPos = Vector3.zero;
						if (serverBirthPosGO != null)
						{
							serverBirthPos = serverBirthPosGO.transform.position;
						}
						else if (BLDebug.isLogErrorEnabled)
						{
							BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
						}
						Vector3 sideDirection = (goblinMapProto.levelOrder == 1) ? Vector3.back : Vector3.forward;
						serverBirthPos.y = 0;
						role.SetPosition(serverBirthPos);
						role.SetForward(sideDirection, false);
					}
				}
			}
		}

		/// <summary>
		/// Unlike the boss fight, every Camp02 collection is placed as a switchable collection and
		/// none are filtered out.
		/// </summary>
		protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
		{
			TresGoblinmap4Proto goblinMapProto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
			BLCustomBirthPosInfo posInfo = new BLCustomBirthPosInfo();
			posInfo.Parse(goblinMapProto.shoufangchushengdian);
			int rcCount = pkLogicManager.GetRoleCollectionCount();
			for (int rcIndex = 0; rcIndex < rcCount; rcIndex++)
			{
				RoleCollection rc = pkLogicManager.GetRoleCollectionByIndex(rcIndex);
				if (rc.collectionType == RoleCollectionType.Camp02)
				{
					SwitchableRoleCollection swrc = rc as SwitchableRoleCollection;
					Role role = swrc.GetFirstRole();
					if (!posInfo.SetCustom(role))
					{
						int num = goblinMapProto.firstLevel;
						if (num == 0)
						{
							num = 1;
						}
						// Opposite slot to the blue side: levelOrder 1 and firstLevel 3 gives
						// ".../BornPos3/1", facing forward.
						int num2 = ((goblinMapProto.levelOrder == 1) ? 1 : 2);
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
						Vector3 vector = ((goblinMapProto.levelOrder == 1) ? Vector3.forward : Vector3.back);
						zero.y = 0;
						role.SetPosition(zero);
						role.SetForward(vector, false);
					}
				}
			}
		}

		/// <summary>
		/// No hp listener exists here, so only the disband check runs before GuildBossWindow is
		/// reopened.
		/// </summary>
		public override void OnQuitFight()
		{
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.isDisbandWhileFight)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
				return;
			}
			CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene<GuildBossWindow>();
		}
	}
}
