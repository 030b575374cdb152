/*
 * Runs one ranked-season fight between two players. OnAwake stores the RankingSeasonFightData it
 * is given and builds the scene parameters, including a preload list of mecha resources. OnStart
 * puts each player into its own camp and sets up AI, attack energy factors, positions, shields,
 * traps and bottles. CombatSettle gathers per-mecha statistics for both camps into a
 * RankingSeasonReport and passes it to RankingSeasonManager. The stored rankingSeasonFightData is
 * read by every later call, so OnAwake must run first. An "OnFightReportChanged" event settles the
 * fight if needed and opens the result window; OnQuitFight removes that listener and clears the
 * manager's match result.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using net.telderix.common;
using net.telderix.utils;
using net.telderix.gecaoshoulie.gameframeswork;
using net.telderix.gecaoshoulie.modules.ane;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.common;
using Telderix.Common;
using Telderix.UI;
using net.telderix.gecaoshoulie.gssdk.util;
using net.telderix.gecaoshoulie.manager;
using net.telderix.gecaoshoulie.mgameproto.gs2cli.fight;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 排位赛战斗
    /// </summary>
    public class RankingSeasonFightClass : FightClass
    {
        /// <summary>
        /// Set in OnAwake from the object it receives. It is null when that object is missing or of
        /// another type; then GetEnterFightData logs and returns null, and OnStart returns early.
        /// </summary>
        private RankingSeasonFightData rankingSeasonFightData;

        public RankingSeasonFightClass()
        {
        }
        
        /// <summary>
        /// isWin is not read here. The report holds only the side statistics from
        /// GenRankingSeasonReport plus the DPS info, and it goes to
        /// RankingSeasonManager.RankingSeasonReportFightResult.
        /// </summary>
        public override void CombatSettle(bool isWin)
        {
            var dpsInfo = GetPKFight4DpsInfo();

            var pkReport = GenRankingSeasonReport();
            pkReport.dpsInfo = dpsInfo;

            if (BLDebug.isLogErrorEnabled)
            {
                // Logs the XML form of the report and the caller's stack (skipping this frame),
                // only when error logging is enabled.
                BLDebug.LogError("排位赛战斗上报:" + StringUtil.toXML(pkReport) + new System.Diagnostics.StackTrace(1, true));
            }
            
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.RankingSeasonReportFightResult(pkReport);
        }

        public override float GetFightLimitTime()
        {
            // This fight type has no time limit here, although OnAwake still passes the entry
            // data's fightTime as the scene's level limit.
            return float.MaxValue;
        }

        public override FightType GetFightType()
        {
            return FightType.RANKING_SEASON;
        }

        protected override EnterFightData GetEnterFightData()
        {
            // Every accessor below goes through this. Callers such as GetPlayerEntity and OnStart
            // use the result without a null check, so they rely on OnAwake having stored the data.
            if (rankingSeasonFightData != null)
                return rankingSeasonFightData.enterFightData;
            Debug.LogError("RankingSeasonFightClass missed RankingSeasonFightData");
            return null;
        }

        public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            // A linear search that needs both zone and player id to match. For example, zoneId 3
            // and playerId 7 against players (3,8) and (4,7) finds nothing and returns null.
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
            // The as cast gives null instead of throwing when the argument is any other type;
            // GetEnterFightData reports that case by logging.
            rankingSeasonFightData = beginPkresp as RankingSeasonFightData;
            var pkPKMainLogicSceneShowParam = new PKPKMainLogicSceneShowParam();
            pkPKMainLogicSceneShowParam.fightClass = this;
            pkPKMainLogicSceneShowParam.levelLimitTime = GetEnterFightData().fightTime;
            
            // The init info and the preload fill come from the match result held by
            // RankingSeasonManager, not from rankingSeasonFightData. OnQuitFight clears this match
            // result.
            var matchResult = GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.GetMatchResult();
            pkPKMainLogicSceneShowParam.pkFightInitInfo = matchResult.pkFightInitInfo;
            
            pkPKMainLogicSceneShowParam.m_ResPreLoadInfo.FillEnterFightData(matchResult.enterFightData);

            // Collects resource names for every mecha of every player into one shared list. Two
            // players with three mechas each make six AppendResList4Mecha calls into the same
            // list.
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
            if (rankingSeasonFightData == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }
            // Index 0 becomes the blue camp (Camp01) and index 1 the red camp (Camp02). The entry
            // data needs at least two players, and each one is wrapped in its own single-player
            // collection.
            var blueSidePlayer = GetEnterFightData().players[0];
            var redSidePlayer = GetEnterFightData().players[1];
            
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { blueSidePlayer }, RoleCollectionType.Camp01);
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity> { redSidePlayer }, RoleCollectionType.Camp02);
            // 初始化攻击回能系数
            InitGongjihuinengxishu(pkLogicManager);

            // isRobot acts as a flag: any positive value turns on AI for that camp, and zero or
            // below leaves the camp without AI.
            if (blueSidePlayer.isRobot > 0)
                EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp01);
            
            if (redSidePlayer.isRobot > 0)
                EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            
            // Positions and shields are set only after the collections exist, because the position
            // overrides find the camps through pkLogicManager.
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
            
            // Both managers are initialised with the argument 1; the bottle manager uses its
            // ranking-season entry point.
            PkTrapManager.GetInstance().OnInit(1);
            PkBottleManager.GetInstance().Init4RankingSeason(1);
            
            // The subscription lets a fight-report change trigger settlement and the result
            // window. It is removed either in FightResultReportNotify or in OnQuitFight, whichever
            // runs first.
            CaltariaUnityEventManager.AddListener("OnFightReportChanged", FightResultReportNotify);
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.prepareSpace = new PrepareSpace();
        }

        public override void OnUpdate(float deltaTime)
        {
        }

        #region 专有逻辑
        
        /// <summary>
        /// 初始配置中的攻击回能系数
        /// </summary>
        private void InitGongjihuinengxishu(PkLogicManager pkLogicManager)
        {
            // Visits every role of every collection; the two counts are read once into i and k
            // before each loop. A role whose model id has no row in the attribute table keeps its
            // current gongjihuinengxishu.
            for (int i = pkLogicManager.GetRoleCollectionCount(), j = 0; j < i; j++)
            {
                var roleCollection = pkLogicManager.GetRoleCollectionByIndex(j);
                for (int k = roleCollection.GetRoleCount(), l = 0; l < k; l++)
                {
                    var role = roleCollection.GetRoleByIndex(l);
                    var dataTankinggamePlayerattribute = TrankinggamePlayerattribute4ProtoArrayCsvHelper
                        .GetById(role.GetModelId());
                    if (dataTankinggamePlayerattribute != null)
                        role.gongjihuinengxishu = dataTankinggamePlayerattribute.pugonghuinengxishu;
                }
            }
        }

        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            // Row 1 of the transport-unit table gives the blue spawn point. Only the first role of
            // each Camp01 collection is moved there, at height 0 and facing world forward.
            var dataTransport = TrankedgameTransportunit4ProtoArrayCsvHelper.GetById(1);
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                var roleCollection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollection.collectionType == RoleCollectionType.Camp01)
                {
                    var switchableRoleCollection = roleCollection as SwitchableRoleCollection;
                    var role = switchableRoleCollection.GetFirstRole();
                    role.SetPosition(new Vector3(dataTransport.positionX, 0, dataTransport.positionZ));
                    role.SetForward(Vector3.forward, true);
                }
            }
        }

        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            // Mirrors the blue side, using row 2 and facing Vector3.back, so the two camps start
            // facing opposite directions along z.
            var dataTransport = TrankedgameTransportunit4ProtoArrayCsvHelper.GetById(2);
            for (int i = 0; i < pkLogicManager.GetRoleCollectionCount(); i++)
            {
                var roleCollection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollection.collectionType == RoleCollectionType.Camp02)
                {
                    var switchableRoleCollection = roleCollection as SwitchableRoleCollection;
                    var role = switchableRoleCollection.GetFirstRole();
                    role.SetPosition(new Vector3(dataTransport.positionX, 0, dataTransport.positionZ));
                    role.SetForward(Vector3.back, true);
                }
            }
        }

        public override void OnQuitFight()
        {
            // Also removes the report listener, for the case where the fight is quit before any
            // report notification arrives.
            CaltariaUnityEventManager.RemoveListener("OnFightReportChanged", FightResultReportNotify);
            // Clears the match result that OnAwake read its init info and preload data from.
            GecaoMonoBehaviourSingleton4UnityGolbal<RankingSeasonManager>.Instance.ClearMatchResult();
            
            var jumpCode = FixedJumpPointUtil.GetRankingSeasonFightEndDefaultReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(jumpCode);
        }
        
        private void FightResultReportNotify()
        {
            // Makes sure settlement has run before the result window opens. If RunCombatSettle has
            // not run yet, it settles with the current isWinResult; unsubscribing afterwards stops
            // a later event from reopening the window.
            if (!IsRunCombatSettleed)
            {
                RunCombatSettle(isWinResult);
                Debug.LogError("上报结算 当收到结算的通知后没有上报的情况下");
            }

            CaltariaWinManager.Show<RankingSeasonFightResultWindow>(null);
            
            CaltariaUnityEventManager.RemoveListener("OnFightReportChanged",
                FightResultReportNotify);
        }
        
        /// <summary>
        /// 生成战报实例
        /// </summary>
        private RankingSeasonReport GenRankingSeasonReport()
        {
            // The "my" side is whichever collection PkLogicManager reports as current, and the
            // "vs" side is the other camp.
            var roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
            var myMechaIdHPMap = new List<IntIntMapEntry>();
            var myMechaIdDamageMap = new List<IntIntMapEntry>();
            var myMechaIdBuffMap = new List<IntIntMapEntry>();
            var myMechaIdEnergyMap = new List<IntIntMapEntry>();
            int myMechaIdAttackInjValue = 0;
            int myMechaIdSkillInjValue = 0;
            var myMechaIdTrapInjMap = new List<IntIntMapEntry>();
            GetStatisticsFightValues(roleCollection, myMechaIdHPMap, myMechaIdDamageMap, myMechaIdBuffMap, myMechaIdEnergyMap,
                ref myMechaIdAttackInjValue, ref myMechaIdSkillInjValue, myMechaIdTrapInjMap);

            // Logs each mecha id with its HP percentage, one line per entry, only when error
            // logging is on.
            for (int i = 0; i < myMechaIdHPMap.Count; i++)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(myMechaIdHPMap[i].key + "|" + myMechaIdHPMap[i].value);
                }
            }
            
            RoleCollectionType roleCollectionType;
            // Picks the opposing camp: a current Camp02 gives Camp01, and any other type gives
            // Camp02.
            roleCollectionType = RoleCollectionType.Camp02;
            if (roleCollection.collectionType == RoleCollectionType.Camp02)
                roleCollectionType = RoleCollectionType.Camp01;

            var vsRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByType(roleCollectionType);
            var vsMechaIdHPMap = new List<IntIntMapEntry>();
            var vsMechaIdDamageMap = new List<IntIntMapEntry>();
            var vsMechaIdBuffMap = new List<IntIntMapEntry>();
            var vsMechaIdEnergyMap = new List<IntIntMapEntry>();
            int vsMechaIdAttackInjValue = 0;
            int vsMechaIdSkillInjValue = 0;
            var vsMechaIdTrapInjMap = new List<IntIntMapEntry>();
            GetStatisticsFightValues(vsRoleCollection, vsMechaIdHPMap, vsMechaIdDamageMap, vsMechaIdBuffMap,
                vsMechaIdEnergyMap, ref vsMechaIdAttackInjValue, ref vsMechaIdSkillInjValue, vsMechaIdTrapInjMap);

            for (int i = 0; i < vsMechaIdHPMap.Count; i++)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(vsMechaIdHPMap[i].key + "|" + vsMechaIdHPMap[i].value);
                }
            }
            
            // The attack and skill injury values are single ints summed over all mechas of a side,
            // while the other fields are lists. teamId comes from the stored fight data, and
            // pkFightNo from the entry data's ticket number.
            var rankingSeasonReport = new RankingSeasonReport
            {
                myMechaIdHPMap = myMechaIdHPMap,
                myMechaIdDamageMap = myMechaIdDamageMap,
                myMechaIdBuffMap = myMechaIdBuffMap,
                myMechaIdEnergyMap = myMechaIdEnergyMap,
                myMechaIdAttackInjValue = myMechaIdAttackInjValue,
                myMechaIdSkillInjValue = myMechaIdSkillInjValue,
                myMechaIdTrapInjMap = myMechaIdTrapInjMap,
                
                vsMechaIdHPMap = vsMechaIdHPMap,
                vsMechaIdDamageMap = vsMechaIdDamageMap,
                vsMechaIdBuffMap = vsMechaIdBuffMap,
                vsMechaIdEnergyMap = vsMechaIdEnergyMap,
                vsMechaIdAttackInjMap = vsMechaIdAttackInjValue,
                vsMechaIdSkillInjMap = vsMechaIdSkillInjValue,
                vsMechaIdTrapInjMap = vsMechaIdTrapInjMap,
                
                teamId = rankingSeasonFightData.teamId,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType()
            };

            return rankingSeasonReport;
        }
        
        /// <summary>
        /// 获取统计数据
        /// </summary>
        private void GetStatisticsFightValues(RoleCollection roleCollection, List<IntIntMapEntry> mechaIdHPMap,
            List<IntIntMapEntry> mechaIdDamageMap, List<IntIntMapEntry> mechaIdBuffMap,
            List<IntIntMapEntry> mechaIdEnergyMap, ref int mechaIdAttackInjValue, ref int mechaIdSkillInjValue,
            List<IntIntMapEntry> mechaIdTrapInjMap)
        {
            // A null collection leaves every list empty and both totals unchanged, so a missing
            // opposing camp gives an empty "vs" section.
            if (roleCollection != null)
            {
                var roleCount = roleCollection.GetRoleCount();
                for (int i = 0; i < roleCount; i++)
                {
                    var role = roleCollection.GetRoleByIndex(i);
                    // Only Mecha roles are counted; roles of other types add nothing.
                    if (role.GetRoleType() == RoleType.Mecha)
                    {
                        // HP is stored as a percentage rounded up: 0.423 gives CeilToInt(42.3) =
                        // 43, so any value above zero gives at least 1.
                        var mechaIdHPEntry = new IntIntMapEntry
                        {
                            key = role.roleId,
                            value = Mathf.CeilToInt(role.GetNormailzeHp() * 100)
                        };
                        mechaIdHPMap.Add(mechaIdHPEntry);

                        // Damage is cast to int, which drops the fraction: 1234.9 becomes 1234.
                        var mechaIdDamageEntry = new IntIntMapEntry
                        {
                            key = role.roleId,
                            value = (int)role.statisticsFightData.damagedMeters.totalDamagedValue
                        };
                        mechaIdDamageMap.Add(mechaIdDamageEntry);
                        
                        // Pickup counts go into side-wide lists keyed by element id rather than by
                        // mecha id, through LogicUtils.AddIntIntValue.
                        var buffData = role.statisticsFightData.GetPickUpElements(BottleType.Buff);
                        for (int j = 0; j < buffData.Count; j++)
                        {
                            LogicUtils.AddIntIntValue(mechaIdBuffMap, buffData[j].id, buffData[j].times);   
                        }
                        
                        var energyData = role.statisticsFightData.GetPickUpElements(BottleType.EnergyPack);
                        for (int j = 0; j < energyData.Count; j++)
                        {
                            LogicUtils.AddIntIntValue(mechaIdEnergyMap, energyData[j].id, energyData[j].times);
                        }

                        // Attack and skill injuries add into the ref totals across all mechas,
                        // with each value truncated first: 10.7 and 5.6 add 10 + 5 = 15.
                        var attackInjData = role.statisticsFightData.hurtedMeters.GetInjuryValue(InjuryType.Attack);
                        for (int j = 0; j < attackInjData.Count; j++)
                        {
                            mechaIdAttackInjValue += (int) attackInjData[j].damageValue; 
                        }
                        
                        var skillInjData = role.statisticsFightData.hurtedMeters.GetInjuryValue(InjuryType.Skill);
                        for (int j = 0; j < skillInjData.Count; j++)
                        {
                            mechaIdSkillInjValue += (int) skillInjData[j].damageValue;
                        }
                        
                        // Trap injuries are keyed by each injury entry's id, with the truncated
                        // damage passed to AddIntIntValue.
                        var trapInjData = role.statisticsFightData.hurtedMeters.GetInjuryValue(InjuryType.Trap);
                        for (int j = 0; j < trapInjData.Count; j++)
                        {
                            LogicUtils.AddIntIntValue(mechaIdTrapInjMap, trapInjData[j].id, (int)trapInjData[j].damageValue);
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The argument OnAwake expects: the entry data for both players, plus the team id that is
        /// copied into the report.
        /// </summary>
        public class RankingSeasonFightData
        {
            public EnterFightData enterFightData;
            public int teamId;

            public RankingSeasonFightData()
            {
            }
        }
    }
}
