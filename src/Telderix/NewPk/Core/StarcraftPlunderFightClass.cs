/*
 * Runs a two-player plunder fight in the star-craft mode from a start response received before the
 * fight. OnAwake stores the response in pbRes and builds the scene parameters, with a preload list
 * of every player's mecha resources. Every later method reads the fight setup through
 * GetEnterFightData, which takes it from that stored response, so OnAwake must run first. OnStart
 * puts the first player in Camp01 and the second in Camp02, turns on AI for both and places each
 * side from the map's birth-point data. CombatSettle reports the result to StarCraftManager, and
 * OnReFight asks that manager to start the same plunder again.
 */
using UnityEngine;
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.starcraft;

namespace Telderix.NewPk.Core
{
    public class StarcraftPlunderFightClass : FightClass
    {
        /// <summary>
        /// Start response set by OnAwake. It holds the enter-fight data, the target's zone and
        /// player ids, and the validation code that is echoed back in the report. It stays null if
        /// OnAwake received an object of any other type.
        /// </summary>
        private net.telderix.gecaoshoulie.mgameproto.starcraft.StarCraftPlunderStartFightProtoBufResponse pbRes;

        public override void CombatSettle(bool isWin)
        {
            // Collects id/HP pairs from the role collection returned by
            // PkLogicManager.GetCrtRoleCollection for attackMechaIdHPMap.
            List<IntIntMapEntry> list = GetRoleCollectionIdHPMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
            PKFight4DpsInfo pKFight4DpsInfo = GetPKFight4DpsInfo();
            // fightTime is the remaining logic time truncated to an int and clamped at zero: 12.7
            // seconds left gives 12, and -0.4 gives 0. pkResult encodes the win flag as 1 or 0.
            StarCraftPlunderReport report = new StarCraftPlunderReport
            {
                validateCode = pbRes.validateCode,
                fightTime = System.Math.Max((int)LogicTime.GetCurrent().GetLeftTime(), 0),
                attackMechaIdHPMap = list,
                vsPlayerZoneId = pbRes.plunderZoneId,
                vsPlayerId = pbRes.plunderPlayerId,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                pkResult = isWin ? 1 : 0,
                dpsInfo = pKFight4DpsInfo
            };
            // Settlement ends by passing the report to the global StarCraftManager instance;
            // nothing is returned to the caller.
            GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftPlunderFightReport(report);
        }
        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }
        public override FightType GetFightType()
        {
            return FightType.STAR_CRAFT_PLUNDER;
        }
        /// <summary>
        /// Logs an error and returns null when OnAwake has not stored a start response. Callers in
        /// this class read fields from the result directly.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if(pbRes == null)
            {
                Debug.LogError("StarcraftPlunderFightClass missed StarCraftPlunderStartFightProtoBufResponse");
                return null;
            }
            else
            {
                return pbRes.enterFightData;
            }
        }
        /// <summary>
        /// Linear search over the fight's players. It returns the first entry that matches both
        /// zone and player id, or null if none matches.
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
        /// The `as` cast leaves pbRes null for any other type, in which case GetEnterFightData logs
        /// an error. The preload list gathers resources for every mecha of every player, attacker
        /// and defender alike.
        /// </summary>
        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            pbRes = beginPkresp as StarCraftPlunderStartFightProtoBufResponse;

            PKPKMainLogicSceneShowParam pKPKMainLogicSceneShowParam = new PKPKMainLogicSceneShowParam();
            pKPKMainLogicSceneShowParam.fightClass = this;
            pKPKMainLogicSceneShowParam.levelLimitTime = GetEnterFightData().fightTime;
            pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
            List<string> list = new List<string>();
            List<PlayerFightEntity> players = GetEnterFightData().players;
            for (int i = 0; i < players.Count; i++)
            {
                List<MechaInfo4Fight> mecha4Fights = players[i].mecha4Fights;
                for (int j = 0; j < mecha4Fights.Count; j++)
                {
                    FightResUtils.AppendResList4Mecha(mecha4Fights[j].mechaId, list);
                }
            }
            pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.resList = list;
            return pKPKMainLogicSceneShowParam;
        }

        /// <summary>
        /// Needs at least two players: index 0 becomes Camp01 and index 1 becomes Camp02, each in
        /// its own role collection. Collections are created first because the position steps
        /// iterate the collections made here.
        /// </summary>
        public override void OnStart(PkLogicManager pkLogicManager)
        {
            if(pbRes == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("Pve战斗参数没有带进来");
                return;
            }
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[0] }, RoleCollectionType.Camp01);
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[1] }, RoleCollectionType.Camp02);
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp01);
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
        /// Places every role in Camp01 from the map's gongfangchushengdian birth-point data, parsed
        /// into a BLCustomBirthPosInfo. InitRedSidePosition does the same for Camp02 with
        /// shoufangchushengdian.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo bLCustomBirthPosInfo = new BLCustomBirthPosInfo();
            bLCustomBirthPosInfo.Parse(resGoblinMapProtoFromEnterFightData.gongfangchushengdian);
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleCollectionByIndex = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollectionByIndex.collectionType == RoleCollectionType.Camp01)
                {
                    int roleCount = roleCollectionByIndex.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role roleByIndex = roleCollectionByIndex.GetRoleByIndex(j);
                        bLCustomBirthPosInfo.SetCustom(roleByIndex);
                    }
                }
            }
        }
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo bLCustomBirthPosInfo = new BLCustomBirthPosInfo();
            bLCustomBirthPosInfo.Parse(resGoblinMapProtoFromEnterFightData.shoufangchushengdian);
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleCollectionByIndex = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollectionByIndex.collectionType == RoleCollectionType.Camp02)
                {
                    int roleCount = roleCollectionByIndex.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role roleByIndex = roleCollectionByIndex.GetRoleByIndex(j);
                        bLCustomBirthPosInfo.SetCustom(roleByIndex);
                    }
                }
            }
        }
        public override void OnQuitFight()
        {
            // The default reopen jump code for the end of a star-craft fight picks the window
            // opened while mecha platforms preload in the fight scene.
            string jumpCode = FixedJumpPointUtil.GetStarCraftFightEndDefaultReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }

        /// <summary>
        /// Rebuilds the three-slot mecha list from player 0's mechas in order, and unused slots
        /// stay 0: two mechas 101 and 205 give [101, 205, 0]. The new start request targets the
        /// same zone and player as this fight.
        /// </summary>
        public override void OnReFight()
        {
            List<int> mechaIds = new List<int> { 0, 0, 0 };
            List<MechaInfo4Fight> mecha4Fights = GetEnterFightData().players[0].mecha4Fights;
            for (int i = 0; i < mecha4Fights.Count; i++)
            {
                mechaIds[i]= mecha4Fights[i].mechaId;
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftPlunderStartFight(pbRes.plunderZoneId, pbRes.plunderPlayerId, mechaIds);
        }
    }
}
