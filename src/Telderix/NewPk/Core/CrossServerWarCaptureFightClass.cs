/*
 * Runs one cross-server-war capture fight. OnAwake stores the start response and prepares the
 * scene parameters and the mecha preload list. OnStart builds one camp for each of the first two
 * players and turns AI on for both. CombatSettle reports the contested resource, the team, the
 * outcome and the DPS info to CrossServerWarManager. OnQuitFight stores that resource id on the
 * manager before opening the reopen window. Damage is scaled by a factor read from the
 * damage-enlarge table on first use.
 */
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.dbtool;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.crossserverwar;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.destroyrebel;
using net.telderix.gecaoshoulie.module.commonalgorithm;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.bossfield;
using net.telderix.gecaoshoulie.mgameproto.eliteBoss;
using net.telderix.gecaoshoulie.mgameproto.currency;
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
	/// 跨服战采集战斗
	/// </summary>
	public class CrossServerWarCaptureFightClass : FightClass
	{
		/// <summary>
		/// Start response stored by OnAwake. Besides the enter-fight data it supplies resourceId,
		/// and through orgReqObj the teamNo, for the report.
		/// </summary>
		private CrossServerWarStartCaptureFightProtoBufResponse pbRes; 
		/// <summary>
		/// Any value below -100 means the factor has not been loaded yet; GetDamageEnlargeFactor
		/// replaces it on its first call.
		/// </summary>
		private float damageEnlargeFactor = -102;
		
		/// <summary>
		/// The report carries no damage percent. It identifies the fight by resource and team, and
		/// isWin becomes pkResult 1 or 0.
		/// </summary>
		public override void CombatSettle(bool isWin)
		 {	
			 List<IntIntMapEntry> roleHpMap = GetRoleCollectionIdHPMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
			 var pkFight4DpsInfo = GetPKFight4DpsInfo();

			 // resourceId comes from the start response itself, teamNo from its orgReqObj, and
			 // pkFightNo and mapId from its enter-fight data.
			 var crossServerWarCaptureReport = new CrossServerWarCaptureReport
			 {
				 resourceId = pbRes.resourceId,
				 teamNo = pbRes.orgReqObj.teamNo,
				 pkFightNo = GetEnterFightData().pkTicketNo,
				 mapId = GetEnterFightData().mapId,
				 fightType = GetFightType(),
				 pkResult = (isWin?1:0),
				 dpsInfo = pkFight4DpsInfo
			 };

			 GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.CrossServerWarReportCaptureFight(crossServerWarCaptureReport);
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
			 return FightType.CROSS_SERVER_WAR_CAPTURE;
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

			 Debug.LogError("ArenaFightClass missed ArenaStartPKProtoBufResponse");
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

         /// <summary>
         /// Runs before OnStart: stores the response and returns the scene parameters, including
         /// the time limit and the preload data.
         /// </summary>
         public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
         {
             // A response of another type leaves pbRes null, while every later line reads the
             // enter-fight data. The caller must pass a
             // CrossServerWarStartCaptureFightProtoBufResponse.
             pbRes = beginPkresp as CrossServerWarStartCaptureFightProtoBufResponse;

             PKPKMainLogicSceneShowParam showParam = new PKPKMainLogicSceneShowParam();
             showParam.fightClass = this;
             showParam.levelLimitTime = GetEnterFightData().fightTime;
             showParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
             // Collects the resources of every mecha listed for every player.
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
         /// Camps are built before positions and shields, because those steps find roles through
         /// the collections made here.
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
            // Reads players[0] and players[1], so at least two players must be listed. Neither
            // camp gets a boss id.
            var firstPlayer = new List<PlayerFightEntity>() { enterFightData.players[0] };
            InitRoleCollections(pkLogicManager, firstPlayer, RoleCollectionType.Camp01);
            var secondPlayer = new List<PlayerFightEntity>() { enterFightData.players[1] };
            InitRoleCollections(pkLogicManager, secondPlayer, RoleCollectionType.Camp02);
            // Both camps are switched to AI, unlike the boss fight where only Camp02 is.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp01);
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
        }

        /// <summary>
        /// On the first call it loads the table row with id 3 and caches 1 plus its enlargeXishu,
        /// so 0.5 gives 1.5. A missing row gives 1. Later calls return the cached value as long as
        /// it is not below -100.
        /// </summary>
        public override float GetDamageEnlargeFactor()
        {
			if (damageEnlargeFactor < -100)
			{
				var tmpDamageEnlargePara = TblfightDamageenlarge4ProtoArrayCsvHelper.GetById(3);
				if (tmpDamageEnlargePara != null)
				{
					damageEnlargeFactor = 1 + tmpDamageEnlargePara.enlargeXishu;
				}
				else
				{
					damageEnlargeFactor = 1;
				}
			}

			return damageEnlargeFactor;
		}

        /// <summary>
        /// Places every Camp01 role from the gongfangchushengdian birth-point data. SetCustom's
        /// result is ignored, so there is no scene fallback.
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
        /// Same as InitBlueSidePosition, but for Camp02 and the shoufangchushengdian data.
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
        /// The resource id is stored on CrossServerWarManager only when a response exists, and
        /// always before the capture reopen window is opened.
        /// </summary>
        public override void OnQuitFight()
        {
			if (pbRes != null)
			{
				GecaoMonoBehaviourSingleton4UnityGolbal<CrossServerWarManager>.Instance.SetUITargetResourceId(pbRes.resourceId);
			}
			var tmpCode = FixedJumpPointUtil.GetCrossServerWarFightEndCaptureReopenJumpCode();
			CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(tmpCode);
		}
	}
}
