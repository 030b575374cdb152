/*
 * Runs a team fight against one boss side, which may be a player or a robot, from the start
 * notification to the result report. OnAwake stores the notification, preloads resources and
 * parses the map's goblin JSON into chapterGameData; every later call reads fight data through
 * GetEnterFightData and depends on that. players[0] is the boss side in Camp02 and the rest form
 * Camp01. OnStart builds both camps, enables AI only for robot players, places both sides, adds
 * energy columns and sets a robot boss's MP recovery. CombatSettle writes each mecha's live hp and
 * damage into the player entries and reports them, with the players listed in the last frame-sync
 * data, to ImBigBossManager.
 */
using System;
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.utils;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Telderix.NewPk.Core
{
    public class BossFightClass : FightClass
    {
        /// <summary>
        /// Set by OnAwake and null until then.
        /// </summary>
        private DataNotifyImBigBossStartFightUpdateChanged pbRes;
        /// <summary>
        /// Built in OnAwake from the map's goblinJsonData; InitPkObject adds no energy columns when
        /// it is null.
        /// </summary>
        private ChapterGameData chapterGameData;
        /// <summary>
        /// True when the local player is players[0], the boss side.
        /// </summary>
        private bool isBoss;
        /// <summary>
        /// Returns -9999 when no notification has been stored.
        /// </summary>
        public int teamId
        {
            get
            {
                if(null != pbRes)
                {
                    return pbRes.teamId;
                }
                return -9999;
            }
        }

        public BossFightClass()
        {
        }

        public override void CombatSettle(bool isWin)
        {
            // Every player entity is reported, including one whose collection is missing; that
            // player's mecha values are then left as received.
            List<PlayerFightEntity> roleFightEntitys = GetEnterFightData().players;

            List<PlayerFightEntity> reportPlayers = new List<PlayerFightEntity>();
            for(int i = 0; i < roleFightEntitys.Count; i++)
            {
                var rfe = roleFightEntitys[i];
                RoleCollection _collection =
                    PkLogicManager.GetInstance().GetRoleCollectionById(rfe.zoneId, rfe.playerId);
                // File logging of each reported player, written only when Log2File is enabled.
                if (BLDebug.isLog2FileEnable)
                        BLDebug.Log2File(DateTime.Now.ToString() + "|上报玩家11111|zoneId=" + rfe.zoneId + "|playerId=" + rfe.playerId + "|info=" + rfe);
                if (_collection != null)
                {
                    if (BLDebug.isLog2FileEnable)
                        BLDebug.Log2File(DateTime.Now.ToString() + "|上报玩家22222|zoneId=" + rfe.zoneId + "|playerId=" + rfe.playerId + "|playerInfo=" + _collection + "\r\n");
                    // Writes live hp and damage into each mecha entry, so the report carries
                    // end-of-fight values. A mecha with no matching role keeps its old values.
                    for(int j = 0; j < rfe.mecha4Fights.Count; j++)
                    {
                        MechaInfo4Fight mechaInfo = rfe.mecha4Fights[j];
                        Role _role = _collection.GetRoleById(mechaInfo.mechaId);
                        if(null != _role)
                        {
                            mechaInfo.crtHp = _role.GetHpValue();
                            mechaInfo.damage = _role.GetDamage();
                        }
                    }
                }
                else
                {
                    if(BLDebug.isLogErrorEnabled)
                        BLDebug.LogError("CombatSettle依赖的上场玩家信息不存在" + rfe.playerId + '@' + rfe.zoneId);
                }
                reportPlayers.Add(rfe);
            }

            // Each playerAI entry whose key has the form playerId@zoneId becomes an entry in
            // offlinePlayers. For example, key 1001@3 gives playerId 1001 and zoneId 3.
            FrameSyncDataArray frameSyncDataArray = PkInputManager.Instance.lastFsda;
            var offlinePlayers = new List<SyncMechaInfo>();
            for(int i = 0; i < frameSyncDataArray.playerAI.Count; i++)
            {
                var opi = frameSyncDataArray.playerAI[i];
                // Null entries and null keys are skipped.
                if(null == opi || null == opi.key)
                {
                    continue;
                }
                var smi = new SyncMechaInfo();
                string[] userInfo = opi.key.Split(new[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
                // RemoveEmptyEntries makes a key like 1001@ split into one part, so it is skipped
                // along with any key that does not give exactly two parts.
                if(2 == userInfo.Length)
                {
                    // int.Parse throws on a part that is not an integer.
                    smi.playerId = int.Parse(userInfo[0]);
                    smi.zoneId = int.Parse(userInfo[1]);
                    offlinePlayers.Add(smi);
                }
            }
            PKFight4DpsInfo pKFight4DpsInfo = GetPKFight4DpsInfo();
            // restTime is the logic clock's remaining time truncated to an int.
            var imBigBossReport = new ImBigBossReport
            {
                restTime = (int)LogicTime.GetCurrent().GetLeftTime(),
                reportPlayers = reportPlayers,
                offlinePlayers = offlinePlayers,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                dpsInfo = pKFight4DpsInfo,
            };
            // Hands the report to the global ImBigBossManager singleton.
            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ImBigBossReportPkResult(imBigBossReport);

        }

        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.BOSS;
        }

        /// <summary>
        /// Returns null and logs when no notification has been stored, so every caller depends on
        /// OnAwake having run first.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if(null != pbRes)
            {
                return pbRes.enterFightData;
            }

            Debug.LogError("BossFightClass missed DataNotifyImBigBossStartFightUpdateChanged");
            return null;
        }

        /// <summary>
        /// Linear scan returning the first player matching both zoneId and playerId, or null.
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
            // The next lines read pbRes directly, so beginPkresp must be a
            // DataNotifyImBigBossStartFightUpdateChanged.
            pbRes = beginPkresp as DataNotifyImBigBossStartFightUpdateChanged;
            PKPKMainLogicSceneShowParam param = new PKPKMainLogicSceneShowParam();
            param.fightClass = this;
            // Passes the notification's fight init info on to the scene.
            param.pkFightInitInfo = pbRes.pkFightInitInfo;
            param.levelLimitTime = GetEnterFightData().fightTime;
            param.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
            List<string> resPreLoadList = new List<string>();
            var roleFightEntitys = GetEnterFightData().players;
            //预加载机甲武器数据，跳过boss
            for(int index = 1; index < roleFightEntitys.Count; index++)
            {
                List<MechaInfo4Fight> mecha4Fights = roleFightEntitys[index].mecha4Fights;
                for(int index2 = 0; index2 < mecha4Fights.Count; index2++)
                {
                    FightResUtils.AppendResList4Mecha(mecha4Fights[index2].mechaId, resPreLoadList);
                }
            }
            // The boss side gets only the model of its first mecha preloaded instead of the
            // per-mecha list, which needs players[0] to have at least one mecha.
            FightResUtils.AppendResList4Model(GetEnterFightData().players[0].mecha4Fights[0].mechaId, resPreLoadList);
            isBoss = GetEnterFightData().players[0].zoneId == GecaoshoulieGameManager.InstanceWithNotCreate.zoneId
                & GetEnterFightData().players[0].playerId == GecaoshoulieGameManager.InstanceWithNotCreate.playerInfo.playerId;
            param.m_ResPreLoadInfo.resList = resPreLoadList;
            // Reads the map row for this fight; InitPkObject later takes pkObjects from the parsed
            // result during OnStart.
            chapterGameData = LogicUtils.GenChapterGameData(GetResGoblinMapProtoFromEnterFightData(GetEnterFightData()).goblinJsonData);
            return param;
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            // Without the notification nothing is set up, so OnAwake must come first.
            if(null == pbRes)
            {
                if(BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }

            // Warning tips come from the map's warnRemind setting.
            InitWaningTips(GetResGoblinMapProtoFromEnterFightData(GetEnterFightData()).warnRemind);
            List<PlayerFightEntity> playerFightEntities = GetEnterFightData().players;
            // players[0] goes into Camp02 through the boss-specific init. GetRange(1, Count - 1)
            // puts all other players into Camp01, which gets an empty list when there is only one
            // player.
            InitRoleCollection4BossFight(pkLogicManager, playerFightEntities[0], RoleCollectionType.Camp02);
            InitRoleCollections(pkLogicManager, playerFightEntities.GetRange(1, playerFightEntities.Count - 1), RoleCollectionType.Camp01);
            // Both camps are passed, but the override below enables AI only for robot players.
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp01);
            EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            // Placement runs after the collections exist; energy columns and the robot boss's MP
            // rate follow it.
            InitBlueSidePosition(pkLogicManager);
            InitRedSidePosition(pkLogicManager);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
            InitPkObject();
            InitAIEnergyRec(pkLogicManager);
            // Gives the scene manager singleton a fresh PrepareSpace for this fight.
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.prepareSpace = new PrepareSpace();
        }

        public override void OnUpdate(float deltaTime)
        {
        }

        /// <summary>
        /// Runs only when the boss side is a robot. It finds the collection holding a BOSS role,
        /// takes its first role as Boss, and sets its MP recovery speed from the coefficient row
        /// whose bossId equals that boss's model id.
        /// </summary>
        private void InitAIEnergyRec(PkLogicManager pkLogicManager)
        {
            if(GetEnterFightData().players[0].isRobot > 0)
            {
                var roleCollection = pkLogicManager.GetRoleCollectionIncludes(RoleType.BOSS);
                var boss = roleCollection.GetRoleByIndex(0) as Boss;
                var TimbigbossAibosscoefficient4Proto = TimbigbossAibosscoefficient4ProtoArrayCsvHelper.GetBy(item => item.bossId == boss.GetModelId());
                boss.SetMpRecSpeed(TimbigbossAibosscoefficient4Proto.aiReplyMp);
            }
        }

        /// <summary>
        /// For each player entity whose collection has the given type, enables the aiBrain of every
        /// role, but only when the entity is a robot. Human players' roles are left as they are.
        /// </summary>
        protected override void EnableRoleCollectionAI(PkLogicManager pkLogicManager, RoleCollectionType roleCollectionType)
        {
            List<PlayerFightEntity> playerFightEntities = GetEnterFightData().players;
            for(int i = 0; i < playerFightEntities.Count; i++)
            {
                PlayerFightEntity pfe = playerFightEntities[i];
                // Each player must already have a registered collection, since rc is read without
                // a check.
                RoleCollection rc = pkLogicManager.GetRoleCollectionById(pfe.zoneId, pfe.playerId);
                if(rc.collectionType == roleCollectionType)
                {
                    if(pfe.isRobot > 0)
                    {
                        for(int j = 0, m = rc.GetRoleCount(); j < m; j++)
                        {
                            Role role = rc.GetRoleByIndex(j);
                            if(null != role.aiBrain)
                            {
                                role.aiBrain.Enable();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same placement rule as the arena fight for Camp01. A custom point from
        /// gongfangchushengdian wins; otherwise levelOrder 1 gives BornPos slot 2 facing back and
        /// other values give slot 1 facing forward.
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
                    var _roleCollection = _role as SwitchableRoleCollection;
                    Role _roleInCollcetion = _roleCollection.GetFirstRole();
                    if(!customBirthPosInfo.SetCustom(_roleInCollcetion))
                    {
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

                        GameObject bornPos = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + levelIndex + "/" + orderIndex);
                        Vector3 pos = Vector3.zero;
                        if(null != bornPos)
                        {
                            pos = bornPos.transform.position;
                        }
                        else
                        {
                            if(BLDebug.isLogErrorEnabled)
                                BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + levelIndex + "/" + orderIndex);
                        }

                        Vector3 orient = _resGoblinMapData.levelOrder == 1 ? Vector3.back : Vector3.forward;
                        pos.y = 0;
                        _roleInCollcetion.SetPosition(pos);
                        _roleInCollcetion.SetForward(orient, false);
                    }
                }
            }
        }

        /// <summary>
        /// Camp02 counterpart of InitBlueSidePosition using shoufangchushengdian. levelOrder 1
        /// gives slot 1 facing forward, and other values give slot 2 facing back.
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
                // Collections flagged isZhaohuanguais are not moved here.
                if(_role.collectionType == RoleCollectionType.Camp02 && !_role.isZhaohuanguais)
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

                        // A missing born point logs an error and leaves the role at the origin
                        // with y forced to 0.
                        GameObject bornPos = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + levelIndex + "/" + orderIndex);
                        Vector3 pos = Vector3.zero;
                        if(null != bornPos)
                        {
                            pos = bornPos.transform.position;
                        }
                        else
                        {
                            if(BLDebug.isLogErrorEnabled)
                                BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + levelIndex + "/" + orderIndex);
                        }

                        Vector3 orient = _resGoblinMapData.levelOrder == 1 ? Vector3.forward : Vector3.back;
                        pos.y = 0;
                        _roleInCollcetion.SetPosition(pos);
                        _roleInCollcetion.SetForward(orient, false);
                    }
                }
            }
        }

        /// <summary>
        /// Adds energy columns only when OnAwake produced chapterGameData.
        /// </summary>
        private void InitPkObject()
        {
            if(null != chapterGameData)
            {
                PKObject[] pkObjects = chapterGameData.pkObjects;
                InitEnergyBottleRoleCollection(pkObjects);
            }
        }

        /// <summary>
        /// Builds one Static collection holding an EnergyColumn for each PKObject and registers it
        /// with the PkLogicManager singleton.
        /// </summary>
        private void InitEnergyBottleRoleCollection(PKObject[] pkObjects)
        {
            //构建对战
            RandomRoleCollection randomRoleCollection = new RandomRoleCollection(0,
                LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Static);
            //增加激活器，开局激活并且只激活
            randomRoleCollection.OnInitActivator(new RoleCollectionActivator(randomRoleCollection,
                RoleCollectionActiveType.OnPKStart));

            //绑定逻辑角色到阵型中，构建基础角色类型是EnergyColumn ，激活器会自动管理

            for(int i = 0; i < pkObjects.Length; i++)
            {
                var pkobj = pkObjects[i];
                // The loop index doubles as the column's index inside the collection.
                EnergyColumn energyColumn = new EnergyColumn(randomRoleCollection, i, pkobj.goodsModel);
                // Placement comes from battle-goods rows numbered from 7: object 0 uses row 7,
                // object 1 uses row 8, and so on, so a row must exist for each object.
                TresBattlegoods4Proto tresBattlegoods4Proto = TresBattlegoods4ProtoArrayCsvHelper.GetById(7 + i);
                // Height is fixed at 0 and only x and z come from the row, for both position and
                // facing.
                Vector3 pos = new Vector3(tresBattlegoods4Proto.goodsPositionX, 0,
                    tresBattlegoods4Proto.goodsPositionZ);
                Vector3 orient = new Vector3(tresBattlegoods4Proto.goodsForwardX, 0,
                    tresBattlegoods4Proto.goodsForwardZ);
                // The column is initialised from its PKObject before it is placed.
                energyColumn.InitEnergyColumn(pkobj);
                energyColumn.SetPosition(pos);
                energyColumn.SetForward(orient, false);
                randomRoleCollection.AddRole(energyColumn);
            }

            
            //绑定阵营到pk管理器
            PkLogicManager.GetInstance().AddRoleCollection(randomRoleCollection);
        }
    
        /// <summary>
        /// On leaving the fight, asks ImBigBossManager to reopen the boss window.
        /// </summary>
        public override void OnQuitFight()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<ImBigBossManager>.Instance.ReopenBossWindow();
        }
    }
}
