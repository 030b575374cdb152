/*
 * Runs one cross-server-war boss fight. OnAwake stores the start response and builds the scene
 * parameters and the mecha preload list. OnStart builds one camp per player, with the second
 * player in Camp02 given the boss id. CombatSettle reports how much HP the boss lost to
 * CrossServerWarManager, and OnQuitFight opens the window for the boss-dungeon reopen jump code.
 * Every method that reads fight data goes through GetEnterFightData, so OnAwake must store pbRes
 * before any of them runs.
 */
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.dbtool;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.currency;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.gecaoshoulie.module.commonalgorithm;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.bossfield;
using net.telderix.gecaoshoulie.mgameproto.eliteBoss;
using net.telderix.gecaoshoulie.mgameproto.mechafight;
using net.telderix.gecaoshoulie.mgameproto.newyearpkevent;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.pvp;
using net.telderix.gecaoshoulie.mgameproto.worldboss;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 跨服战世界boss战斗
	/// </summary>
	public class CrossServerWarBossFightClass : FightClass
	{
		/// <summary>
		/// Start response stored by OnAwake. It is the only source here of the enter-fight data,
		/// the fight time and the boss id.
		/// </summary>
		private CrossServerWarStartBossFightProtoBufResponse pbRes; 
		
		/// <summary>
		/// Builds the boss report from the boss's lost HP and the DPS info, then hands it to
		/// CrossServerWarManager. isWin becomes pkResult 1 or 0.
		/// </summary>
		public override void CombatSettle(bool isWin)
		 {	
			 RoleCollection roleColFr = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
			 // Damage is read from the first role of Camp02, which is the camp OnStart gives the
			 // boss id, so that collection must hold at least one role. The lost fraction of
			 // normalized HP is scaled to 10000 and rounded up: with 0.25 left, (1 - 0.25) * 10000
			 // = 7500, and a boss at zero HP gives 10000.
			 var realHurt = Mathf.CeilToInt((1-roleColFr.roles[0].GetNormailzeHp())*10000);
			 
			 List<IntIntMapEntry> roleHpMap = GetRoleCollectionIdHPMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
			 var pkFight4DpsInfo = GetPKFight4DpsInfo();

			 // pkFightNo and mapId are copied from the start response's enter-fight data, and
			 // fightType is always CROSS_SERVER_WAR_BOSS.
			 var crossServerWarBossReport = new CrossServerWarBossReport
			 {
				 damagePercent = realHurt,
				 pkFightNo = GetEnterFightData().pkTicketNo,
				 mapId = GetEnterFightData().mapId,
				 fightType = GetFightType(),
				 pkResult = (isWin?1:0),
				 dpsInfo = pkFight4DpsInfo
			 };

			 GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarReportBossFight(crossServerWarBossReport);
		 }

		 /// <summary>
		 /// The limit is the server-supplied fightTime, the same value OnAwake passes to the scene
		 /// as levelLimitTime.
		 /// </summary>
		 public override float GetFightLimitTime()
		 {
			 return GetEnterFightData().fightTime;
		 }

		 public override FightType GetFightType()
		 {
			 return FightType.CROSS_SERVER_WAR_BOSS;
		 }
		 
		 /// <summary>
		 /// Returns null after logging when pbRes is unset. That happens if OnAwake has not run or
		 /// its cast failed, and callers here dereference the result directly.
		 /// </summary>
		 protected override EnterFightData GetEnterFightData()
		 {
			 if (pbRes != null)
			 {
				 return pbRes.enterFightData;    
			 }
         
			 Debug.LogError("ArenaFightClass missed ArenaStartPKProtoBufResponse");
			 return null;
		 }

		 /// <summary>
		 /// Linear search over the fight's players, matching both zoneId and playerId. Returns the
		 /// first match, or null when none matches.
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

         /// <summary>
         /// Runs before OnStart: stores the response and returns the parameters the fight scene
         /// opens with.
         /// </summary>
         public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
         {
             // With 'as', a response of any other type leaves pbRes null, and every later line
             // reads the enter-fight data. The caller must therefore pass a
             // CrossServerWarStartBossFightProtoBufResponse.
             pbRes = beginPkresp as CrossServerWarStartBossFightProtoBufResponse;

             PKPKMainLogicSceneShowParam showParam = new PKPKMainLogicSceneShowParam();
             showParam.fightClass = this;
             showParam.levelLimitTime = GetEnterFightData().fightTime;
             showParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
             // Resources are collected for every mecha of every player, including players[1],
             // which OnStart places in the boss camp.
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
             showParam.m_ResPreLoadInfo.resList = includeResList;
             return showParam;
         }

         /// <summary>
         /// Camps must be built first, because the position and shield steps find roles through the
         /// collections created here.
         /// </summary>
         public override void OnStart(PkLogicManager pkLogicManager)
        {
            if (pbRes == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("Pve战斗参数没有带进来");
                return;
            }
            var enterFightData = GetEnterFightData();
            // Reads players[0] and players[1], so the enter-fight data must list at least two
            // players.
            var firstPlayer = new List<PlayerFightEntity>() { enterFightData.players[0] };
            InitRoleCollections(pkLogicManager, firstPlayer, RoleCollectionType.Camp01);
            var secondPlayer = new List<PlayerFightEntity>() { enterFightData.players[1] };
            // Camp02 is the only camp given pbRes.bossId, and it is the camp CombatSettle measures
            // damage on.
            InitRoleCollections(pkLogicManager, secondPlayer, RoleCollectionType.Camp02, pbRes.bossId);
            // Only Camp02 is switched to AI here.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            this.InitBlueSidePosition(pkLogicManager);
            this.InitRedSidePosition(pkLogicManager);
            this.InitBlueSideShield(pkLogicManager);
            this.InitRedSideShield(pkLogicManager);
        }

        /// <summary>
        /// Places every Camp01 role from the birth-point data parsed out of gongfangchushengdian.
        /// SetCustom's return value is ignored, so there is no scene-object fallback.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            var resGoblinmap4Proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            var custom = new BLCustomBirthPosInfo();
            custom.Parse(resGoblinmap4Proto.gongfangchushengdian);
            var countRoleCollections = pkLogicManager.GetRoleCollectionCount();
            for (var j = 0; j < countRoleCollections; j++)
            {
                var tmpRoleCol = pkLogicManager.GetRoleCollectionByIndex(j);
                if (tmpRoleCol.collectionType != RoleCollectionType.Camp01)
                {
                    continue;
                }

                var countRoles = tmpRoleCol.GetRoleCount();
                for (var k = 0; k < countRoles; k++)
                {
                    var role = tmpRoleCol.GetRoleByIndex(k);
                    custom.SetCustom(role);
                }
            }
        }
        
        /// <summary>
        /// Same as InitBlueSidePosition, but for Camp02 roles and the shoufangchushengdian data.
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            var resGoblinmap4Proto = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            var custom = new BLCustomBirthPosInfo();
            custom.Parse(resGoblinmap4Proto.shoufangchushengdian);
            var countRoleCollections = pkLogicManager.GetRoleCollectionCount();
            for (var j = 0; j < countRoleCollections; j++)
            {
                var tmpRoleCol = pkLogicManager.GetRoleCollectionByIndex(j);
                if (tmpRoleCol.collectionType != RoleCollectionType.Camp02)
                {
                    continue;
                }

                var countRoles = tmpRoleCol.GetRoleCount();
                for (var k = 0; k < countRoles; k++)
                {
                    var role = tmpRoleCol.GetRoleByIndex(k);
                    custom.SetCustom(role);
                }
            }
        }
        /// <summary>
        /// Opens the window for the boss-dungeon reopen jump code and preloads the mecha platform
        /// inside the fight scene.
        /// </summary>
        public override void OnQuitFight()
        {
            var tmpCode = FixedJumpPointUtil.GetCrossServerWarFightEndBossDungeonReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(tmpCode);
        }
	}
}
