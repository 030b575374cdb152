/*
 * Runs a StarCraft capture fight. OnAwake keeps the StarCraftCaptureStartFightProtoBufResponse it
 * is given and builds the scene parameters and a mecha preload list from that response's entry
 * data. OnStart puts player 0 in Camp01 and player 1 in Camp02, turns on AI for both camps and
 * places roles at spawn points read from the map data. CombatSettle sends StarCraftManager the
 * current collection's HP map, the response's validation and capture fields, the remaining time
 * and a win flag. The stored response is shared by all later calls, so OnAwake must come first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using net.telderix.common;
using net.telderix.gecaoshoulie.gameframeswork;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.modules.ane;
using UnityEngine.Networking;
using net.telderix.gecaoshoulie.mgameproto.starcraft;
using net.telderix.gecaoshoulie.gssdk.util;
using net.telderix.gecaoshoulie.gssdk.config;
using net.telderix.gecaoshoulie.gssdk.xml;
using net.telderix.gecaoshoulie.manager;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.gs2cli.fight;

namespace Telderix.NewPk.Core
{
    public class StarcraftCaptureFightClass : FightClass
    {
        /// <summary>
        /// Null until OnAwake runs, or when its argument is of another type; GetEnterFightData then
        /// logs and returns null.
        /// </summary>
        private StarCraftCaptureStartFightProtoBufResponse pbRes;

        public StarcraftCaptureFightClass()
        {
        }

        public override void CombatSettle(bool isWin)
        {
            // Only the attacking side's HP map is built, taken from whichever collection is
            // current.
            var myMechaIdHPMap = GetRoleCollectionIdHPMap(PkLogicManager.GetInstance().GetCrtRoleCollection());
            
            var dpsInfo = GetPKFight4DpsInfo();
            
            // fightTime is the remaining logic time cast to int and clamped at zero: 37.8 seconds
            // left gives 37, and a negative remainder gives 0. pkResult is 1 for a win and 0
            // otherwise.
            var scReport = new StarCraftCaptureReport
            {
                validateCode = pbRes.validateCode,
                fightTime = Math.Max((int)LogicTime.GetCurrent().GetLeftTime(), 0),
                attackMechaIdHPMap = myMechaIdHPMap,
                captureZoneId = pbRes.captureZoneId,
                capturePlayerId = pbRes.capturePlayerId,
                seqId = pbRes.seqId,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                pkResult = isWin ? 1 : 0,
                dpsInfo = dpsInfo
            };

            GecaoMonoBehaviourSingleton4UnityGolbal<StarCraftManager>.Instance.StarCraftCaptureFightReport(scReport);
        }

        public override float GetFightLimitTime()
        {
            // The limit comes from the entry data's fightTime, the same value OnAwake passes as
            // the level limit.
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.STAR_CRAFT_CAPTURE;
        }

        protected override EnterFightData GetEnterFightData()
        {
            if (pbRes != null)
                return pbRes.enterFightData;
            Debug.LogError("StarcraftCaptureFightClass missed StarCraftCaptureStartFightProtoBufResponse");
            return null;
        }

        public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            var players = GetEnterFightData().players;
            for (var i = 0; i < players.Count; i++)
            {
                var player = players[i];
                if (player.zoneId == zoneId && player.playerId == playerId)
                    return player;
            }

            return null;
        }

        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            pbRes = beginPkresp as StarCraftCaptureStartFightProtoBufResponse;
            var pkPKMainLogicSceneShowParam = new PKPKMainLogicSceneShowParam();
            pkPKMainLogicSceneShowParam.fightClass = this;
            pkPKMainLogicSceneShowParam.levelLimitTime = GetEnterFightData().fightTime;
            // The preload fill and the resource list both come from the stored response's entry
            // data.
            pkPKMainLogicSceneShowParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
            var resList = new List<string>();
            var enterFightPlayers = GetEnterFightData().players;
            for (int i = 0; i < enterFightPlayers.Count; i++)
            {
                var mecha4Fights = enterFightPlayers[i].mecha4Fights;
                for (int j = 0; j < mecha4Fights.Count; j++)
                {
                    FightResUtils.AppendResList4Mecha(mecha4Fights[j].mechaId, resList);
                }
            }
            pkPKMainLogicSceneShowParam.m_ResPreLoadInfo.resList = resList;
            return pkPKMainLogicSceneShowParam;
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            if (pbRes == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }

            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[0] },
                RoleCollectionType.Camp01);
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { GetEnterFightData().players[1] },
                RoleCollectionType.Camp02);
            // Both camps run AI without checking any robot flag on the players.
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

        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            // Spawn data comes from the map row for this fight's entry data. The
            // gongfangchushengdian field is parsed into BLCustomBirthPosInfo, which then places
            // every role of Camp01, not just the first one.
            var resGoblinMap = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            var customPos = new BLCustomBirthPosInfo();
            customPos.Parse(resGoblinMap.gongfangchushengdian);
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                var roleCollection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollection.collectionType == RoleCollectionType.Camp01)
                {
                    for (int j = 0; j < roleCollection.GetRoleCount(); j++)
                    {
                        var role = roleCollection.GetRoleByIndex(j);
                        customPos.SetCustom(role);
                    }
                }
            }
        }

        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            // Same as the blue side, but parsed from shoufangchushengdian and applied to every
            // Camp02 role.
            var resGoblinMap = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            var customPos = new BLCustomBirthPosInfo();
            customPos.Parse(resGoblinMap.shoufangchushengdian);
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                var roleCollection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollection.collectionType == RoleCollectionType.Camp02)
                {
                    for (int j = 0; j < roleCollection.GetRoleCount(); j++)
                    {
                        var role = roleCollection.GetRoleByIndex(j);
                        customPos.SetCustom(role);
                    }
                }
            }
        }

        public override void OnQuitFight()
        {
            // Reopens the window for the fixed StarCraft end-of-fight jump code; no listener or
            // match state is cleared here.
            var jumpCode = FixedJumpPointUtil.GetStarCraftFightEndDefaultReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }
    }
}
