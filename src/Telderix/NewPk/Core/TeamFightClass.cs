/*
 * Runs a cooperative team raid fight from an EnterFightData handed to OnAwake. OnAwake also parses
 * the map's goblin JSON into chapterGameData and builds a preload list of every player's mechas
 * and every monster model. OnStart then uses both: it takes the captain's frame sync info from
 * TeamRaidManager, sorts the players, creates the player collections in Camp01 and further
 * collections from chapterGameData, and finally reads the map's pk objects, which set configType
 * and may add a crystal, a hostage or a mother ship. Camp01 AI is switched on only for robot
 * players. Monster hatred and enemy limits come from the team raid tables for raidUnionId and are
 * cached after the first successful lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie;
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.chapterutils;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.gecaoshoulie.modules.pk.behaviour;

namespace Telderix.NewPk.Core
{
    public class TeamFightClass : FightClass
    {
        /// <summary>
        /// Game variant of the raid, chosen in InitPKObject from the map's pk objects and batches.
        /// It stays None until OnStart has run.
        /// </summary>
        public enum ConfigType
        {
            None,
            ResuceHostage,
            GuardPower,
            Colosseum,
            InvadeWarships,
            HellMode,
        }

        private ConfigType _configType;
        public ConfigType configType
        {
            get
            {
                return _configType;
            }
        }

        /// <summary>
        /// Set by OnAwake and returned by GetEnterFightData. OnStart sorts its players list in
        /// place.
        /// </summary>
        public EnterFightData enterFightData;
        /// <summary>
        /// Raid id sent in the settlement report and used as the key into the team raid tables.
        /// </summary>
        public int raidUnionId;
        private ChapterGameData chapterGameData;
        /// <summary>
        /// Both caches use -1 to mean not yet read; see GetMonsterHatredProbability and
        /// GetEnemyCountLimit.
        /// </summary>
        private int monsterHatredProbability = -1;
        private int enemyCountLimit = -1;

        /// <summary>
        /// Settlement passes raidUnionId and the win flag to TeamRaidManager's accumulate call.
        /// Unlike the plunder fight, no HP map or remaining time is reported.
        /// </summary>
        public override void CombatSettle(bool isWin)
        {
            PKFight4DpsInfo pKFight4DpsInfo = GetPKFight4DpsInfo();
            TeamPkReport report = new TeamPkReport
            {
                raidUnionId = raidUnionId,
                isWin = isWin,
                pkFightNo = GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                dpsInfo = pKFight4DpsInfo
            };
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.TeamRaidAccumulateFight(report);
        }
        public override TeamFightClass.ConfigType GetConfigType()
        {
            return this.configType;
        }
        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }
        public override FightType GetFightType()
        {
            return FightType.TEAM;
        }
        protected override EnterFightData GetEnterFightData()
        {
            return this.enterFightData;
        }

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
        /// Moves the logic state machine to PkCompleted and makes the raid the player is currently
        /// teaming on the selected raid. It then opens TeamWindow while mecha platforms preload in
        /// the fight scene.
        /// </summary>
        public void LeaveFightScene()
        {
            PkLogicManager.GetInstance().stateMachine.ChangeState(BLSceneState.PkCompleted);
            if (BLDebug.isLogErrorEnabled)
                BLDebug.LogError("Enter Pk Completed!");
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.selectedRaidId = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetTeamingRaidId();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene<TeamWindow>();
        }
        /// <summary>
        /// The direct cast throws for an argument that is not an EnterFightData. chapterGameData is
        /// built here and read later by OnStart, so OnAwake must come first. The preload list holds
        /// resources for every mecha of every player, followed by every monster id found in the
        /// goblin JSON.
        /// </summary>
        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            this.enterFightData = (EnterFightData)beginPkresp;
            PKPKMainLogicSceneShowParam pKPKMainLogicSceneShowParam = new PKPKMainLogicSceneShowParam();
            TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            this.chapterGameData = LogicUtils.GenChapterGameData(resGoblinMapProtoFromEnterFightData.goblinJsonData);
            // Frame sync info comes from the captain via TeamRaidManager; OnStart assigns the same
            // source to the logic manager.
            pKPKMainLogicSceneShowParam.pkFightInitInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCaptainFrameSyncInfo();
            pKPKMainLogicSceneShowParam.fightClass = this;
            pKPKMainLogicSceneShowParam.levelLimitTime = GetEnterFightData().fightTime;
            pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
            pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.pkObjectModels =LogicUtils.GetAllPKObjectModels(chapterGameData);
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
            int[] allMonsterIDs = MapLevelUtil.GetAllMonsterIDs(resGoblinMapProtoFromEnterFightData.goblinJsonData);
            for (int k = 0; k < allMonsterIDs.Length; k++)
            {
                FightResUtils.AppendResList4Model(allMonsterIDs[k], list);
            }
            pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.resList = list;
            return pKPKMainLogicSceneShowParam;
        }

        /// <summary>
        /// Quitting asks TeamRaidManager to leave the team while still inside the fight.
        /// </summary>
        public override void OnQuitFight()
        {
            RequestLeaveTeam();
        }

        public override void OnStart(PkLogicManager pkLogicManager)
        {
            // Stops without setting anything up when there is no fight data or no player in it;
            // both cases only log.
            if (GetEnterFightData() == null)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("发起挑战的应答信息里没有战斗数据，不能初始化");
                return;
            }
            if (GetEnterFightData().players.Count < 1)
            {
                if (BLDebug.isLogErrorEnabled)
                    BLDebug.LogError("发起挑战的应答信息里战斗数据没有玩家信息，不能初始化");
                return ;
            }
            // frameSyncInfo must be set before InitPKObject, because the crystal guard mode reads
            // its random seeds to pick doors.
            pkLogicManager.frameSyncInfo = GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.GetCaptainFrameSyncInfo();
            List<PlayerFightEntity> playerFightEntities = GetEnterFightData().players;
            // Sorting in place reorders enterFightData.players itself, so every later read of the
            // list, including EnableRoleCollectionAI, sees the sorted order.
            playerFightEntities.Sort(SortPlayerFightEntityCompare);
            this.InitRoleCollections(pkLogicManager, GetEnterFightData().players, RoleCollectionType.Camp01);
            this.InitRoleCollections(pkLogicManager, this.chapterGameData);
            this.EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp01);
            this.EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            InitWaningTips(GetResGoblinMapProtoFromEnterFightData(GetEnterFightData()).warnRemind);
            this.InitBlueSidePosition(pkLogicManager);
            this.InitRedSidePosition(pkLogicManager);
            PkBottleManager.GetInstance().GenBottles(GetEnterFightData().recoveryId, GetEnterFightData().fightBatchData);
            InitBlueSideShield(pkLogicManager);
            InitRedSideShield(pkLogicManager);
            // Runs after all collections exist, because the crystal guard mode moves the existing
            // Camp02 collections onto doors.
            this.InitPKObject();
            // A fresh PrepareSpace is assigned to the scene manager at the end of every start.
            GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.prepareSpace = new PrepareSpace();
        }

        public override void OnUpdate(float deltaTime)
        {
        }

        public void RequestLeaveTeam()
        {
            GecaoMonoBehaviourSingleton4UnityGolbal<TeamRaidManager>.Instance.LeaveTeamInFight();
        }
        /// <summary>
        /// Camp02 keeps the base behaviour. For Camp01, only players whose isRobot is above zero
        /// get the AI brain of each of their roles enabled. Roles without a brain are skipped, and
        /// human players' roles are left as they are.
        /// </summary>
        protected override void EnableRoleCollectionAI(PkLogicManager pkLogicManager, RoleCollectionType roleCollectionType)
        {
            if (roleCollectionType == RoleCollectionType.Camp02)
            {
                base.EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
                return;
            }
            List<PlayerFightEntity> players = GetEnterFightData().players;
            for (int i = 0; i < players.Count; i++)
            {
                PlayerFightEntity playerFightEntity = players[i];
                RoleCollection roleCollectionById = pkLogicManager.GetRoleCollectionById(playerFightEntity.zoneId, playerFightEntity.playerId);
                if (roleCollectionById.collectionType == roleCollectionType && 0 < playerFightEntity.isRobot)
                {
                    int roleCount = roleCollectionById.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role roleByIndex = roleCollectionById.GetRoleByIndex(j);
                        if (roleByIndex.aiBrain != null)
                        {
                            roleByIndex.aiBrain.Enable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the parsed birth points on the logic manager and tries them only for the first
        /// role of each Camp01 collection. When SetCustom returns false, that role is placed at a
        /// scene object instead, with y forced to 0.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo bLCustomBirthPosInfo = new BLCustomBirthPosInfo();
            bLCustomBirthPosInfo.Parse(resGoblinMapProtoFromEnterFightData.gongfangchushengdian);
            pkLogicManager.customBirthPosInfo = bLCustomBirthPosInfo;
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleCollectionByIndex = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollectionByIndex.collectionType == RoleCollectionType.Camp01)
                {
                    SwitchableRoleCollection switchableRoleCollection = roleCollectionByIndex as SwitchableRoleCollection;

                    Role firstRole = switchableRoleCollection.GetFirstRole();
                    if (!bLCustomBirthPosInfo.SetCustom(firstRole))
                    {
                        // Example: firstLevel 0 and levelOrder 1 give num 1 and num2 2, so the
                        // path is <scene>/BornPos/BornPos1/2 and the role faces Vector3.back. Any
                        // other levelOrder picks child 1 and Vector3.forward. If the object is
                        // missing, the role goes to the origin after an error log.
                        int num = (resGoblinMapProtoFromEnterFightData.firstLevel == 0) ? 1 : resGoblinMapProtoFromEnterFightData.firstLevel;
                        int num2 = (resGoblinMapProtoFromEnterFightData.levelOrder == 1) ? 2 : 1;
                        GameObject gameObject = GameObject.Find(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
                        Vector3 position = Vector3.zero;
                        if (gameObject != null)
                        {
                            position = gameObject.transform.position;
                        }
                        else if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找不到目标：" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
                        }
                        Vector3 forward = (resGoblinMapProtoFromEnterFightData.levelOrder == 1) ? Vector3.back : Vector3.forward;
                        position.y = 0f;
                        firstRole.SetPosition(position);
                        firstRole.SetForward(forward, false);
                    }
                }
            }
        }
        /// <summary>
        /// Camp02 roles are not placed here; in the crystal guard mode, InitLogic4CrystalGuard puts
        /// each Camp02 collection at a door.
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
        }
        /// <summary>
        /// Lazily reads monsterHatredProbability from the team raid row for raidUnionId. If no row
        /// exists the field stays -1, so the lookup repeats on every call and -1 is returned.
        /// </summary>
        public override int GetMonsterHatredProbability()
        {
            if (monsterHatredProbability < 0)
            {
                var teamraid = TteamraidTteamraid4ProtoArrayCsvHelper.GetById(raidUnionId);
                if (teamraid != null)
                {
                    monsterHatredProbability = teamraid.monsterHatredProbability;
                }
            }
            return monsterHatredProbability;
        }
        /// <summary>
        /// Reads the screen monster upper limit from the copy type of the raid's row. If either the
        /// raid row or the copy type is missing, the base limit is cached instead.
        /// </summary>
        public override int GetEnemyCountLimit()
        {
            if (enemyCountLimit < 0)
            {
                var teamraid = TteamraidTteamraid4ProtoArrayCsvHelper.GetById(raidUnionId);
                if (teamraid != null)
                {
                    var copyType = TteamraidTteamcopytype4ProtoArrayCsvHelper.GetById(teamraid.copyTypeId);
                    if (copyType != null)
                    {
                        enemyCountLimit = copyType.screenMonsterUpperLimit;
                    }
                    else
                    {
                        enemyCountLimit = base.GetEnemyCountLimit();
                    }
                }
                else
                {
                    enemyCountLimit = base.GetEnemyCountLimit();
                }
            }

            return enemyCountLimit;
        }

        /// <summary>
        /// Door directions and positions come from battle goods rows 11 to 18, one per door,
        /// flattened to y = 0. Both methods read the same rows, so forwards[i] belongs to
        /// positions[i].
        /// </summary>
        private Vector3[] GetDoorForwards()
        {
            Vector3[] forwards = new Vector3[8];
            for (int i = 0; i < 8; i++)
            {
                var data = TresBattlegoods4ProtoArrayCsvHelper.GetById(11 + i);
                forwards[i] = new Vector3(data.goodsForwardX, 0, data.goodsForwardZ);
            }
            return forwards;
        }
        private Vector3[] GetDoorPositions()
        {
            Vector3[] positions = new Vector3[8];
            for (int i = 0; i < 8; i++)
            {
                var data = TresBattlegoods4ProtoArrayCsvHelper.GetById(11 + i);
                positions[i] = new Vector3(data.goodsPositionX, 0, data.goodsPositionZ);
            }
            return positions;
        }

        /// <summary>
        /// Creates a Camp01 collection holding one crystal placed from battle goods row 1 and adds
        /// it to the logic manager. It then sends one GenChuansongmen view event per door, carrying
        /// a line from that door to the crystal.
        /// </summary>
        private void InitLogic4CrystalGuard(PKObject pkObject)
        {
            BatchRoleCollection roleCollection = new BatchRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Camp01);
            roleCollection.OnInitActivator(new RoleCollectionActivator(roleCollection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));

            Crystal crystal = new Crystal(roleCollection, 1, pkObject.goodsModel);
            var data = TresBattlegoods4ProtoArrayCsvHelper.GetById(1);
            Vector3 tagPosition = new Vector3(data.goodsPositionX, 0, data.goodsPositionZ);
            Vector3 forward = new Vector3(data.goodsForwardX, 0, data.goodsForwardZ);
            crystal.InitCrystal(pkObject);
            crystal.SetPosition(tagPosition);
            crystal.SetForward(forward, false);
            roleCollection.AddRole(crystal);

            PkLogicManager.GetInstance().AddRoleCollection(roleCollection);

            var randomSeeds = PkLogicManager.GetInstance().frameSyncInfo.pkRandomSeeds;
            //水晶创建完成以后 立马出传送门
            var positions = GetDoorPositions();
            var forwards = GetDoorForwards();
            for (int i = 0; i < positions.Length; i++)
            {
                var viewEvent = SceneViewEvent.NewEvent();
                viewEvent.id = i;
                viewEvent.points = new List<Vector3> { positions[i], crystal.GetPosition() };
                viewEvent.forward = forwards[i];
                viewEvent.type = SceneViewEventType.GenChuansongmen;
                PKViewEventManager.Send(viewEvent);
            }

            //之后再看有没有怪可以出来
            int randomIndex = 0;
            // The first Camp02 collection is measured against door 7, so it can only land on doors
            // 1 to 4.
            int preDoorIndex = 7;
            int collectionCount = PkLogicManager.GetInstance().GetRoleCollectionCount();
            for (int i = 0; i < collectionCount; i++)
            {
                RoleCollection roleColleci = PkLogicManager.GetInstance().GetRoleCollectionByIndex(i);
                if (roleColleci.collectionType != RoleCollectionType.Camp02)
                {
                    continue;
                }

                // Each Camp02 collection takes the next random seed, wrapping through the list,
                // and its door is seed % 8. A door less than 3 or more than 6 away from the
                // previous door is rejected by incrementing the seed, and the new value is written
                // back into the shared seed list. Example: previous door 7 and seed 13 give door 5
                // (distance 2); then 14→6, 15→7 and 16→0 (distance 7) are rejected, and 17→1 is
                // accepted at distance 6.
                randomIndex %= randomSeeds.Count;
                int doorIndex = randomSeeds[randomIndex] % positions.Length;
                while (Mathf.Abs(doorIndex - preDoorIndex) < 3 || Mathf.Abs(doorIndex - preDoorIndex) > 6)
                {
                    randomSeeds[randomIndex]++;
                    doorIndex = randomSeeds[randomIndex] % positions.Length;
                }
                randomIndex++;
                preDoorIndex = doorIndex;
                
                // All roles of the collection start at the chosen door and face its direction. An
                // AddRoleCollection view event is then sent with the door index as its id.
                int roleCount = roleColleci.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    Role role = roleColleci.GetRoleByIndex(j);
                    role.SetPosition(positions[doorIndex]);
                    role.SetForward(forwards[doorIndex], false);
                }
                
                var viewEvent = SceneViewEvent.NewEvent();
                viewEvent.id = doorIndex;
                viewEvent.roleCollection = roleColleci;
                viewEvent.type = SceneViewEventType.AddRoleCollection;
                PKViewEventManager.Send(viewEvent);
            }
        }
        /// <summary>
        /// Skips the hostage entirely if any int parameter is zero or negative; an empty intParams
        /// passes the check. Otherwise one hostage is added in its own Camp02 collection, activated
        /// at PK start, with intParams[2] passed as its speed.
        /// </summary>
        private void InitLogic4HostageRescue(PKObject pkObject)
        {
            for (int i = 0; i < pkObject.intParams.Length; i++)
            {
                if (pkObject.intParams[i] <= 0)
                    return;
            }
            BatchRoleCollection roleCollection = new BatchRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Camp02);
            roleCollection.OnInitActivator(new RoleCollectionActivator(roleCollection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));

            Hostage hostage = new Hostage(roleCollection, 1, 1, pkObject.goodsModel);
            // Position and Euler angles are strings; float.Parse uses the invariant culture and
            // throws on bad text.
            hostage.SetPosition(new Vector3(float.Parse(pkObject.px, CultureInfo.InvariantCulture), float.Parse(pkObject.py, CultureInfo.InvariantCulture), float.Parse(pkObject.pz, CultureInfo.InvariantCulture)));
            hostage.SetForward(LogicUtils.EulerAnglesToForward(new Vector3(float.Parse(pkObject.fx, CultureInfo.InvariantCulture), float.Parse(pkObject.fy, CultureInfo.InvariantCulture), float.Parse(pkObject.fz, CultureInfo.InvariantCulture))), false);
            hostage.InitSpeed(pkObject.intParams[2], 0);
            hostage.InitHostage(pkObject);
            roleCollection.AddRole(hostage);

            PkLogicManager.GetInstance().AddRoleCollection(roleCollection);
        }
        /// <summary>
        /// Same construction as the guarded crystal, but this crystal goes into Camp02 and is
        /// placed from battle goods row 3. No doors or monster placement follow.
        /// </summary>
        private void InitLogic4InvadeMotherShip(PKObject pkObject)
        {
            BatchRoleCollection roleCollection = new BatchRoleCollection(0, LogicUtils.GetValidateCollectionId(0), 1, RoleCollectionType.Camp02);
            roleCollection.OnInitActivator(new RoleCollectionActivator(roleCollection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));

            Crystal crystal = new Crystal(roleCollection, 1, pkObject.goodsModel);
            var data = TresBattlegoods4ProtoArrayCsvHelper.GetById(3);
            Vector3 tagPosition = new Vector3(data.goodsPositionX, 0, data.goodsPositionZ);
            Vector3 forward = new Vector3(data.goodsForwardX, 0, data.goodsForwardZ);
            crystal.InitCrystal(pkObject);
            crystal.SetPosition(tagPosition);
            crystal.SetForward(forward, false);
            roleCollection.AddRole(crystal);

            PkLogicManager.GetInstance().AddRoleCollection(roleCollection);
        }

        /// <summary>
        /// Each pk object of type Trap or FixedTrap becomes a BLTraper. Types 0, 1 and 2 select
        /// GuardPower, ResuceHostage and InvadeWarships and run their setup; if there are several
        /// such objects, the last one sets configType. If there are none and batches is not null,
        /// one batch means HellMode and any other count, zero included, means Colosseum. A null
        /// batches array leaves None.
        /// </summary>
        private void InitPKObject()
        {
            PKObject[] pkObjects = chapterGameData.pkObjects;
            if (pkObjects != null)
            {
                for (int i = 0; i < pkObjects.Length; i++)
                {
                    PKObject pKObject = pkObjects[i];
                    if (pKObject.type == (int)ModelType.Trap || pKObject.type == (int)ModelType.FixedTrap)
                    {
                        PkLogicManager.GetInstance().AddTraper(new BLTraper(pKObject));
                    }
                    if (pKObject.type <= 2)
                    {
                        if (pKObject.type == 0)
                        {
                            this._configType = ConfigType.GuardPower;
                            this.InitLogic4CrystalGuard(pKObject);
                        }
                        else if (pKObject.type == 1)
                        {
                            this._configType = ConfigType.ResuceHostage;
                            this.InitLogic4HostageRescue(pKObject);
                        }
                        else if (pKObject.type == 2)
                        {
                            this._configType = ConfigType.InvadeWarships;
                            this.InitLogic4InvadeMotherShip(pKObject);
                        }
                    }
                    
                }
            }
            if (this.configType == ConfigType.None && this.chapterGameData.batches != null)
            {
                if (this.chapterGameData.batches.Length == 1)
                {
                    this._configType = ConfigType.HellMode;
                    return;
                }
                this._configType = ConfigType.Colosseum;
            }
        }
        /// <summary>
        /// Null entries sort before non-null ones. The playerId comparison runs after the zoneId
        /// one and replaces its result whenever playerIds differ, so zoneId decides the order only
        /// between entries with equal playerId: (zone 2, player 5) sorts before (zone 1, player 9).
        /// </summary>
        private int SortPlayerFightEntityCompare(PlayerFightEntity obj1, PlayerFightEntity obj2)
        {
            int ret = 0;
            if (obj1 == null && obj2 == null)
                return 0;
            if (obj1 != null && obj2 == null)
                return 1;
            if (obj1 == null && obj2 != null)
                return -1;
            if (obj1.zoneId > obj2.zoneId)
                ret = 1;
            else if (obj1.zoneId < obj2.zoneId)
                ret = -1;
            if (obj1.playerId > obj2.playerId)
                ret = 1;
            else if (obj1.playerId < obj2.playerId)
                ret = -1;

            return ret;
        }
    }
}
