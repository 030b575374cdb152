/*
 * Drives one arena fight from the server's start response to the result report. OnAwake must run
 * first: it stores the response, and every other method reads the fight data through
 * GetEnterFightData, which returns null until then. OnAwake builds the scene parameters and a
 * mecha preload list. OnStart puts players[0] into Camp01 and players[1] into Camp02, enables AI
 * on the second, then places both sides on born points taken from the map config. CombatSettle
 * picks the winning collection id and hands an ArenaPkReport to ArenaManager, and OnQuitFight
 * opens a window through the arena's default jump code.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.arena;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk.Core

{
    /// <summary>
    /// Arena variant of FightClass with exactly one player entity per camp.
    /// </summary>
    public class ArenaFightClass : FightClass
    {
        /// <summary>
        /// Set by OnAwake and null until then; every read of fight data goes through it.
        /// </summary>
        private ArenaStartPKProtoBufResponse pbRes;
        /// <summary>
        /// Any value below -100 means the factor has not been computed yet, and
        /// GetDamageEnlargeFactor replaces it on its first call.
        /// </summary>
        private float damageEnlargeFactor = -102f;

        public ArenaFightClass()
        {
        }

        public override void CombatSettle(bool isWin)
        {
            // Stays 0 if the winning side's collection cannot be found; that case is only logged
            // and the report is still sent.
            int winPlayerId = 0;
            if(isWin)
            {
                // On a win, the winner is the current role collection held by the PkLogicManager
                // singleton.
                RoleCollection redRoleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
                if(null != redRoleCollection)
                {
                    winPlayerId = redRoleCollection.collectionId;
                }
                else
                {
                    if(BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("ArenaFightClass|CombatSettle|GetCrtRoleCollectionViewer获取RoleCollectionViewer为空");
                }
            }
            else
            {
                // On a loss, the winner is the Camp02 collection, which OnStart fills from
                // players[1].
                RoleCollection blueRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
                if(null != blueRoleCollection)
                {
                    winPlayerId = blueRoleCollection.collectionId;
                }
                else
                {
                    if(BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("ArenaFightClass|CombatSettle|GetRoleCollectionViewerByType获取RoleCollectionType.RedSide|RoleCollectionViewer为空");
                }
            }

            // DPS figures for the report come from the base class.
            PKFight4DpsInfo pKFight4DpsInfo = GetPKFight4DpsInfo();
            // pkTicket comes from the start response itself and is cast to int, while the fight
            // number and map id come from its enter-fight data.
            ArenaPkReport arenaPkReport = new ArenaPkReport
            {
                winPlyerId = winPlayerId,
                pkTicket = (int)pbRes.pkTicket,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                dpsInfo = pKFight4DpsInfo,
            };
   
            if(BLDebug.isLogErrorEnabled)
                BLDebug.LogError("竞技场战斗上报:" + StringUtil.toXML<ArenaPkReport>(arenaPkReport) + new StackTrace(1, true));

            // Hands the finished report to the global ArenaManager singleton.
            GecaoMonoBehaviourSingleton4UnityGolbal<ArenaManager>.Instance.ArenareportResultArena(arenaPkReport);
        }

        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.ARRNA;
        }

        /// <summary>
        /// Returns null and logs when no response has been stored. Callers that dereference the
        /// result therefore need OnAwake to have run with an ArenaStartPKProtoBufResponse.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if(null != pbRes)
            {
                return pbRes.enterFightData;
            }

            UnityEngine.Debug.LogError("ArenaFightClass missed ArenaStartPKProtoBufResponse");
            return null;
        }

        /// <summary>
        /// Linear scan of the fight's players. It returns the first entity that matches both zoneId
        /// and playerId, or null when none does.
        /// </summary>
        public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            List<PlayerFightEntity> playerFightEntities = GetEnterFightData().players;
            for(int i = 0; i < playerFightEntities.Count; i++)
            {
                var oneEntity = playerFightEntities[i];
                if(oneEntity.zoneId == zoneId && oneEntity.playerId == playerId)
                {
                    return oneEntity;
                }
            }
            return null;
        }

        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            // The as cast leaves pbRes null for any other type, and the GetEnterFightData calls
            // below dereference its result, so beginPkresp must be an
            // ArenaStartPKProtoBufResponse.
            pbRes = beginPkresp as ArenaStartPKProtoBufResponse;
            PKPKMainLogicSceneShowParam param = new PKPKMainLogicSceneShowParam();
            param.fightClass = this;
            // The level limit is the same fightTime that GetFightLimitTime returns.
            param.levelLimitTime = GetEnterFightData().fightTime;
            param.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());

            List<string> resPreLoadList = new List<string>();
            // Both sides' mechas are preloaded alike into one shared list. For example, two
            // players with three mechas each make six AppendResList4Mecha calls.
            var roleFightEntitys = GetEnterFightData().players;
            //预加载机甲所有dummy武器数据
            for(int index = 0; index < roleFightEntitys.Count; index++)
            {
                List<MechaInfo4Fight> Mecha4Fights = roleFightEntitys[index].mecha4Fights;
                for(int index2 = 0; index2 < Mecha4Fights.Count; index2++)
                {
                    FightResUtils.AppendResList4Mecha(Mecha4Fights[index2].mechaId, resPreLoadList);
                }
            }

            param.m_ResPreLoadInfo.resList = resPreLoadList;
            return param;
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            // Without the start response nothing is set up, so OnAwake must come first.
            if(null == pbRes)
            {
                if(BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }

            // Needs at least two players: the first goes to Camp01 and the second to Camp02.
            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity>() { GetEnterFightData().players[0] }, RoleCollectionType.Camp01);

            InitRoleCollections(pkLogicManager, new List<PlayerFightEntity>() { GetEnterFightData().players[1] }, RoleCollectionType.Camp02);

            // Only Camp02 gets its AI enabled here; Camp01's AI is not switched on.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);

            // Placement and shields run after InitRoleCollections because the position methods
            // look up the collections just registered.
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
        }

        /// <summary>
        /// Adds a Static collection with activation type ControlByCode holding one BuffBall. This
        /// happens only when the ranked-level row for configId has a buffball value above 0.
        /// </summary>
        private void InitBuffRoleCollections(PkLogicManager pkLogicManager, int configId)
        {
            TrankedgameRankedlevel4Proto param = TrankedgameRankedlevel4ProtoArrayCsvHelper.GetById(configId);
            if(0 < param.buffball)
            {
                //构建Buff Ball阵营
                SingleRoleCollection singleRoleCollection = new SingleRoleCollection(0,
                    LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Static);
                singleRoleCollection.OnInitActivator(new RoleCollectionActivator(singleRoleCollection,
                    RoleCollectionActiveType.ControlByCode));

                BuffBall energyColumn = new BuffBall(singleRoleCollection, param.buffball, "effect_feedBack_energyBottle_013_01");
                singleRoleCollection.AddRole(energyColumn);

                //阵营注册pk管理器中
                pkLogicManager.AddRoleCollection(singleRoleCollection);
            }
        }

        /// <summary>
        /// Lazy cache of the damage multiplier. The result is 1 plus the enlargeXishu of
        /// damage-enlarge row 2, or 1.0 when that row is missing.
        /// </summary>
        public override float GetDamageEnlargeFactor()
        {
            // The -102 start value passes this test once, so only the first call reads config. For
            // example, enlargeXishu 0.25 is stored as 1.25 and returned unchanged afterwards.
            if(damageEnlargeFactor < -100f)
            {
                TblfightDamageenlarge4Proto tblfightDamageenlarge4Proto = TblfightDamageenlarge4ProtoArrayCsvHelper.GetById(2);
                if(null != tblfightDamageenlarge4Proto)
                {
                    damageEnlargeFactor = 1.0f + tblfightDamageenlarge4Proto.enlargeXishu;
                }
                else
                {
                    damageEnlargeFactor = 1.0f;
                }
            }

            return damageEnlargeFactor;
        }

        public override void OnUpdate(float deltaTime)
        {
        }

        /// <summary>
        /// Places the first role of each Camp01 collection. A custom birth point parsed from the
        /// map's gongfangchushengdian takes priority; otherwise the role goes to a BornPos object
        /// in the active scene.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto _resGoblinMapData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo customBirthPosInfo = new BLCustomBirthPosInfo();
            customBirthPosInfo.Parse(_resGoblinMapData.gongfangchushengdian);
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for(int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection _role = pkLogicManager.GetRoleCollectionByIndex(i);
                if(_role.collectionType == RoleCollectionType.Camp01)
                {
                    // Assumes each Camp01 collection is a SwitchableRoleCollection.
                    var _roleCollection = _role as SwitchableRoleCollection;
                    Role _roleInCollcetion = _roleCollection.GetFirstRole();
                    if(!customBirthPosInfo.SetCustom(_roleInCollcetion))
                    {
                        // Example: firstLevel 0 with levelOrder 1 gives <scene>/BornPos/BornPos1/2
                        // facing back. firstLevel 3 with levelOrder 2 gives BornPos3/1 facing
                        // forward. InitRedSidePosition takes the other slot and the opposite
                        // facing.
                        int levelIndex = 1;
                        int orderIndex = 2;
                        if(0 != _resGoblinMapData.firstLevel)
                        {
                            levelIndex = _resGoblinMapData.firstLevel;
                        }

                        if(1 == _resGoblinMapData.levelOrder)
                        {
                            orderIndex = 2;
                        }
                        else
                        {
                            orderIndex = 1;
                        }

                        GameObject bornPos = GameObject
                            .Find(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/BornPos/BornPos" +
                                  levelIndex + "/" + orderIndex);
                        // If the born point object is missing, the error is logged and the role is
                        // placed at the origin.
                        Vector3 pos = Vector3.zero;
                        if(null != bornPos)
                        {
                            pos = bornPos.transform.position;
                        }
                        else
                        {
                            if(BLDebug.isLogErrorEnabled)
                                BLDebug.LogError("找不到目标：" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name +
                                                 "/BornPos/BornPos" + levelIndex + "/" + orderIndex);
                        }

                        Vector3 orient = 1 == _resGoblinMapData.levelOrder ? Vector3.back : Vector3.forward;
                        // Height is forced to 0, so only the marker's x and z are used.
                        pos.y = 0;
                        _roleInCollcetion.SetPosition(pos);
                        _roleInCollcetion.SetForward(orient, false);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of InitBlueSidePosition for Camp02, using shoufangchushengdian. levelOrder 1
        /// gives slot 1 facing forward; any other value gives slot 2 facing back.
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto _resGoblinMapData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo customBirthPosInfo = new BLCustomBirthPosInfo();
            customBirthPosInfo.Parse(_resGoblinMapData.shoufangchushengdian);

            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for(int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection _role = pkLogicManager.GetRoleCollectionByIndex(i);
                if(_role.collectionType == RoleCollectionType.Camp02)
                {
                    var _roleCollection = _role as SwitchableRoleCollection;
                    Role _roleInCollcetion = _roleCollection.GetFirstRole();
                    if(!customBirthPosInfo.SetCustom(_roleInCollcetion))
                    {
                        int levelIndex = 1;
                        int orderIndex = 1;
                        if(0 != _resGoblinMapData.firstLevel)
                        {
                            levelIndex = _resGoblinMapData.firstLevel;
                        }

                        if(1 == _resGoblinMapData.levelOrder)
                        {
                            orderIndex = 1;
                        }
                        else
                        {
                            orderIndex = 2;
                        }

                        GameObject bornPos = GameObject
                            .Find(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/BornPos/BornPos" +
                                  levelIndex + "/" + orderIndex);
                        Vector3 pos = Vector3.zero;
                        if(null != bornPos)
                        {
                            pos = bornPos.transform.position;
                        }
                        else
                        {
                            if(BLDebug.isLogErrorEnabled)
                                BLDebug.LogError("找不到目标：" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name +
                                                 "/BornPos/BornPos" + levelIndex + "/" + orderIndex);
                        }

                        Vector3 orient = 1 == _resGoblinMapData.levelOrder ? Vector3.forward : Vector3.back;
                        pos.y = 0;
                        _roleInCollcetion.SetPosition(pos);
                        _roleInCollcetion.SetForward(orient, false);
                    }
                }
            }
        }

        /// <summary>
        /// On leaving the fight, opens a window through the arena's default fight-end jump code.
        /// </summary>
        public override void OnQuitFight()
        {
            string fightEndDefaultReopenJumpCode = FixedJumpPointUtil.GetArenaFightEndDefaultReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(fightEndDefaultReopenJumpCode);
        }
    }
}
