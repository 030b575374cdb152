/*
 * Runs one rebel-destruction fight between the player's mechas and a monster camp supplied by the
 * server. OnAwake stores the start response and preloads both the players' mechas and the monsters
 * in vsMonsterId. OnStart puts the first player in Camp01 and builds the monster collection from
 * vsMonsterId and monsterId. Camp02 shields take monsterId, and start positions fall back to named
 * scene objects when the map's birth-point data does not set a role. A fight is reported either
 * through CombatSettle, with remaining time and HP, or through CombatSettleForPauseFight, with
 * only the fight identity. OnQuitFight then picks the next scene from the army-group state.
 */
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.dbtool;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.gecaoshoulie.module.commonalgorithm;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.bossfield;
using net.telderix.gecaoshoulie.mgameproto.eliteBoss;
using net.telderix.gecaoshoulie.mgameproto.currency;
using net.telderix.gecaoshoulie.mgameproto.mechafight;
using net.telderix.gecaoshoulie.mgameproto.newyearpkevent;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.pvp;
using net.telderix.gecaoshoulie.mgameproto.worldboss;
using UnityEngine;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;

namespace Telderix.NewPk.Core
{
	public class DestroyRebealFightClass : FightClass
	{
		/// <summary>
		/// Start response stored by OnAwake. It supplies validateCode for the report, vsMonsterId
		/// for preload and camp building, and monsterId for camp building and shields.
		/// </summary>
		private DestroyRebelStartFightProtoBufResponse pbRes; 
		
		/// <summary>
		/// Reports the HP of each role of the current collection together with the DPS info. No
		/// pkResult is set here, so isWin does not reach the report.
		/// </summary>
		public override void CombatSettle(bool isWin)
		 {	
			 List<IntIntMapEntry> roleHpMap = GetRoleCollectionIdHPMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
			 var pkFight4DpsInfo = GetPKFight4DpsInfo();

			 // fightTime is the remaining logic time cast to int, which truncates: 37.8 seconds
			 // left sends 37. validateCode is copied unchanged from the start response.
			 var destroyRebelReport = new DestroyRebelReport
			 {
				 validateCode = pbRes.validateCode,
				 fightTime = (int)LogicTime.GetCurrent().GetLeftTime(),
				 attackMechaIdHPMap = roleHpMap,
				 pkFightNo = GetEnterFightData().pkTicketNo,
				 mapId = GetEnterFightData().mapId,
				 fightType = GetFightType(),
				 dpsInfo = pkFight4DpsInfo
			 };

			 // Sent through the scene-level DestroyRebelManager singleton.
			 GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.DestroyRebelFightReport(destroyRebelReport);
		 }

		 /// <summary>
		 /// The limit is the server-supplied fightTime from the enter-fight data.
		 /// </summary>
		 public override float GetFightLimitTime()
		 {
			 return GetEnterFightData().fightTime;
		 }

		 public override FightType GetFightType()
		 {
			 return FightType.DESTROYREBEL;
		 }
		 
		 /// <summary>
		 /// Returns null after logging when pbRes is unset, and callers here dereference the result
		 /// directly.
		 /// </summary>
		 protected override EnterFightData GetEnterFightData()
		 {
			 if (pbRes != null)
			 {
				 return pbRes.enterFightData;    
			 }
         
			 Debug.LogError("DestroyRebealFightClass missed DestroyRebelStartFightProtoBufResponse");
			 return null;
		 }

		 /// <summary>
		 /// Linear search matching both zoneId and playerId. Returns the first match, or null.
		 /// </summary>
		 public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
         {
             var players = GetEnterFightData().players;
             for (var i = 0; i < players.Count; i++)
             {
                 var tmpPlayer = players[i];
                 if (tmpPlayer.zoneId == zoneId && tmpPlayer.playerId == playerId)
                 {
                     return tmpPlayer;
                 }
             }
             return null;
         }

         public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
         {
             // The cast must succeed: the lines below read both the enter-fight data and
             // pbRes.vsMonsterId directly.
             pbRes = beginPkresp as DestroyRebelStartFightProtoBufResponse;

             PKPKMainLogicSceneShowParam showParam = new PKPKMainLogicSceneShowParam();
             showParam.fightClass = this;
             showParam.levelLimitTime = GetEnterFightData().fightTime;
             showParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
             List<string> includeResList = new List<string>();
             var tmpPlayers = GetEnterFightData().players;
             for (var i = 0; i < tmpPlayers.Count; i++)
             {
                 var tmpMecha4Fight = tmpPlayers[i].mecha4Fights;
                 for (var j = 0; j < tmpMecha4Fight.Count; j++)
                 {
                     FightResUtils.AppendResList4Mecha(tmpMecha4Fight[j].mechaId, includeResList);
                 }
             }

             // The monster camp is built from vsMonsterId rather than from the players, so those
             // ids go through the same mecha helper to join the preload list.
             for (var i = 0; i < pbRes.vsMonsterId.Count; i++)
             {
	             FightResUtils.AppendResList4Mecha(pbRes.vsMonsterId[i], includeResList);
             }
             showParam.m_ResPreLoadInfo.resList = includeResList;
             return showParam;
         }

         public override void OnStart(PkLogicManager pkLogicManager)
        {
            if (pbRes == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("Pve战斗参数没有带进来");
                return;
            }
            // Camp01 holds only the first player, so players must have at least one entry.
            var player = new List<PlayerFightEntity>() { GetEnterFightData().players[0] };
            InitRoleCollections(pkLogicManager, player, RoleCollectionType.Camp01);
            var enterFightData = GetEnterFightData();
            var player0 = enterFightData.players[0];
            // The monster collection is built from the first player's zoneId, playerId + 1 and
            // level, along with vsMonsterId and monsterId. This overload is passed no camp type.
            InitRoleCollections(pkLogicManager, player0.zoneId, player0.playerId+1, player0.level, pbRes.vsMonsterId, 
	            pbRes.monsterId);
            // Only Camp02 is switched to AI. Positions and shields follow, once both collections
            // exist.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            
            this.InitBlueSidePosition(pkLogicManager);
            this.InitRedSidePosition(pkLogicManager);
            this.InitBlueSideShield(pkLogicManager);
            this.InitRedSideShield(pkLogicManager);
        }

        /// <summary>
        /// Empty override; the base implementation is not called, so nothing runs per frame from
        /// this class.
        /// </summary>
        public override void OnUpdate(float deltaTime)
        {
		}

		#region 吸引防御值,和其他系统的击杀后续有区别
		/// <summary>
		/// Overrides only the Camp02 shield setup: every role in that camp gets
		/// InitShield(pbRes.monsterId). Camp01 keeps the inherited InitBlueSideShield.
		/// </summary>
		protected override void InitRedSideShield(PkLogicManager pkLogicManager)
		{
			var countRoleCollections = pkLogicManager.GetRoleCollectionCount();
			for (var i = 0; i < countRoleCollections; i++)
			{
				var tmpRoleCol = pkLogicManager.GetRoleCollectionByIndex(i);
				if (tmpRoleCol.collectionType != RoleCollectionType.Camp02)
				{
					continue;
				}

				var roleCount = tmpRoleCol.GetRoleCount();
				for (var j = 0; j < roleCount; j++)
				{
					var role = tmpRoleCol.GetRoleByIndex(j);
					role.InitShield(pbRes.monsterId);
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Only the first role of each Camp01 collection is placed, read through a
		/// SwitchableRoleCollection cast that every Camp01 collection must satisfy. When SetCustom
		/// returns false, the role is placed from a scene object instead.
		/// </summary>
		protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
		{
			var resGoblinmap4Proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
			var custom = new BLCustomBirthPosInfo();
			custom.Parse(resGoblinmap4Proto.gongfangchushengdian);

			var countRoleCollections = pkLogicManager.GetRoleCollectionCount();
			for (var i = 0; i < countRoleCollections; i++)
			{
				var tmpRoleCol = pkLogicManager.GetRoleCollectionByIndex(i);
				if (tmpRoleCol.collectionType != RoleCollectionType.Camp01)
				{
					continue;
				}

				var switchableRoleCol = tmpRoleCol as SwitchableRoleCollection;

				var role = switchableRoleCol.GetFirstRole();
				var config = custom.SetCustom(role);
				if (config == false)
				{
					// firstLevel 0 is treated as 1. levelOrder 1 picks point 2 facing back; any
					// other levelOrder picks point 1 facing forward. With firstLevel 0 and
					// levelOrder 1 the path ends in BornPos/BornPos1/2.
					var firstLevel = resGoblinmap4Proto.firstLevel == 0 ? 1 : resGoblinmap4Proto.firstLevel;
					var secondOrder = resGoblinmap4Proto.levelOrder == 1 ? 2 : 1;
					var name = SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + secondOrder;
					var tmpGameObject = GameObject.Find(name);
					Vector3 bornPosition = Vector3.zero;
					// If the object is missing, the role stays at the origin and only an error is
					// logged.
					if(tmpGameObject != null)
						bornPosition = tmpGameObject.transform.position;
					else if(BLDebug.isLogErrorEnabled)
						BLDebug.LogError("找不到目标："+name);

					Vector3 forward = (resGoblinmap4Proto.levelOrder == 1 ? Vector3.back : Vector3.forward);
					//规避场景高低差
					bornPosition.y = 0;
					role.SetPosition(bornPosition);
					role.SetForward(forward);
				}
			}
		}

		/// <summary>
		/// Every Camp02 role is handled here, not just the first. The fallback mirrors the blue
		/// side: levelOrder 1 gives point 1 facing forward, otherwise point 2 facing back, so the
		/// two camps take different points and face opposite ways. All Camp02 roles without
		/// birth-point data share the same point.
		/// </summary>
		protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
		{
			var resGoblinmap4Proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
			var custom = new BLCustomBirthPosInfo();
			custom.Parse(resGoblinmap4Proto.shoufangchushengdian);
			
			var countRoleCollections = pkLogicManager.GetRoleCollectionCount();
			for (var i = 0; i < countRoleCollections; i++)
			{
				var tmpRoleCol = pkLogicManager.GetRoleCollectionByIndex(i);
				if (tmpRoleCol.collectionType != RoleCollectionType.Camp02)
				{
					continue;
				}

				var countRoles = tmpRoleCol.GetRoleCount();
				for (var j = 0; j < countRoles; j++)
				{
					var role = tmpRoleCol.GetRoleByIndex(j);
					var config = custom.SetCustom(role);
					if (config == false)
					{
						var firstLevel = resGoblinmap4Proto.firstLevel == 0 ? 1 : resGoblinmap4Proto.firstLevel;
						var secondOrder = resGoblinmap4Proto.levelOrder == 1 ? 1 : 2;
						var targetGameObj = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + secondOrder);
						Vector3 bornPosition = Vector3.zero;
						if(targetGameObj != null)
							bornPosition = targetGameObj.transform.position;
						else if(BLDebug.isLogErrorEnabled)
							BLDebug.LogError("找不到目标："+SceneManager.GetActiveScene().name + "/BornPos/BornPos" + firstLevel + "/" + secondOrder);

						Vector3 forward = (resGoblinmap4Proto.levelOrder == 1 ? Vector3.forward : Vector3.back);
						//规避场景高低差
						bornPosition.y = 0;
						role.SetPosition(bornPosition);
						role.SetForward(forward);
					}
				}
			}
		}

		/// <summary>
		/// 暂停战斗时上报战斗结果
		/// </summary>
		public void CombatSettleForPauseFight()
		{
			// Only pkFightNo, mapId and fightType are filled, with no validate code, time or HP.
			// The report is sent through DestroyRebelQuitFight, not the normal report call.
			var destroyRebelReport = new DestroyRebelReport
			{
				pkFightNo = GetEnterFightData().pkTicketNo,
				mapId = GetEnterFightData().mapId,
				fightType = GetFightType()
			};

			GecaoMonoBehaviourSingleton4UnityScene<DestroyRebelManager>.Instance.DestroyRebelQuitFight(destroyRebelReport);
		}

        /// <summary>
        /// If ArmyGroupManager has isDisbandWhileFight set, the player goes to the main scene;
        /// otherwise back to the rebel-destruction scene.
        /// </summary>
        public override void OnQuitFight()
        {
			if (GecaoMonoBehaviourSingleton4UnityGolbal<ArmyGroupManager>.Instance.isDisbandWhileFight)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
			}
			else
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterDestroyRebelScene();
			}
        }
	}
}
