/*
 * Runs the guard-base defence battle: it turns the server's begin-fight response into a playable
 * scene, sets up both camps, scales their stats, and reports the result when the fight ends.
 * OnAwake must run first. It stores the response in pbRes, builds chapterGameData from the map's
 * JSON, and fills the resource preload list. OnStart then creates the player camp (Camp01) and the
 * monster camp (Camp02), places them, and applies shields, per-player buffs and the difficulty
 * bonuses for the ladder step. CombatSettle reads the same pbRes and the star conditions to build
 * the report it sends to DefendBaseManager. Nearly every method reaches the fight data through
 * GetEnterFightData, which only works once pbRes is set.
 */
namespace Telderix.NewPk.Core
{
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using Telderix.UI;
    using net.telderix.gecaoshoulie.modules.pk;
    using net.telderix.gecaoshoulie.mgameproto.common;
    using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
    using net.telderix.gecaoshoulie.mgameproto.guardbase;
    using net.telderix.gecaoshoulie.mgameproto.pve;
    using net.telderix.common;

    public class GuardBaseFightClass : FightClass
    {
        /// <summary>
        /// Monster spawn data parsed from the map's goblinJsonData in OnAwake. OnStart stops early
        /// if it is still null.
        /// </summary>
        private ChapterGameData chapterGameData;

        /// <summary>
        /// The begin-fight response saved by OnAwake. It supplies the enter-fight data and the
        /// ladder step (id and stepType) that chooses the difficulty columns in the guard-base
        /// config.
        /// </summary>
        private GuardBaseBeginPkForBastionProtoBufResponse pbRes;

        public GuardBaseFightClass()
            : base()
        {
        }

        /// <summary>
        /// Builds the ladder report and sends it through DefendBaseManager. isSuccess is 1 on a win
        /// and -1 on a loss. Star sequences are only added on a win. With no star conditions, the
        /// single value 0 is sent. With conditions, only the ids of passed ones are sent. So a win
        /// where no condition passed leaves pkSuccSeqs empty. The ticket number is used both as the
        /// report's pkTicketNo and as pkFightNo.
        /// </summary>
        public override void CombatSettle(bool isWin)
        {
            BaseLadderPKReport report = new BaseLadderPKReport
            {
                pkTicketNo = this.GetEnterFightData().pkTicketNo
            };
            report.ladderStepId = this.pbRes.ladderStepInfo.ladderStepId;
            report.isSuccess = isWin ? 1 : -1;
            if (isWin)
            {
                // Star conditions are read from the PkLogicManager singleton, which was filled by
                // InitPkStarConfition during OnStart.
                List<BLPkStarCondition> item = PkLogicManager.GetInstance().pkStarConditionList;
                if (item.Count <= 0)
                {
                    report.pkSuccSeqs.Add(0);
                }
                else
                {
                    for (int i = 0; i < item.Count; i++)
                    {
                        BLPkStarCondition starCondition = item[i];
                        if (starCondition.isPassed())
                        {
                            report.pkSuccSeqs.Add(starCondition.conditionId);
                        }
                    }
                }
            }
            // DPS statistics are collected at settle time, so they cover the whole fight.
            PKFight4DpsInfo dpsInfo = GetPKFight4DpsInfo();
            DefendBaseReport defendBaseReport = new DefendBaseReport
            {
                baseReport = report,
                pkFightNo = this.GetEnterFightData().pkTicketNo,
                mapId = GetEnterFightData().mapId,
                fightType = GetFightType(),
                dpsInfo = dpsInfo
            };
            GecaoMonoBehaviourSingleton4UnityGolbal<DefendBaseManager>.Instance.RequestGuardBaseFightResult(defendBaseReport);
        }

        /// <summary>
        /// Returns the same fightTime that OnAwake puts into levelLimitTime, so the scene timer and
        /// this limit agree.
        /// </summary>
        public override float GetFightLimitTime()
        {
            return GetEnterFightData().fightTime;
        }

        public override FightType GetFightType()
        {
            return FightType.GUARDBASE;
        }

        #region 工具函数
        /// <summary>
        /// Every enter-fight value comes from pbRes. Before OnAwake, or when OnAwake got a response
        /// of another type, this logs an error and returns null. Callers dereference the result
        /// without checking, so they fail at that point.
        /// </summary>
        protected override EnterFightData GetEnterFightData()
        {
            if (this.pbRes != null)
                return this.pbRes.enterFightData;
            Debug.LogError("GuardBaseFightClass missed GuardBaseBeginPkForBastionProtoBufResponse");
            return null;
        }

        /// <summary>
        /// Linear search for a player by both zoneId and playerId; a match on only one of them is
        /// not enough. Returns null when no player matches. With duplicate pairs, the first one in
        /// list order wins.
        /// </summary>
        public override PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            List<PlayerFightEntity> players = this.GetEnterFightData().players;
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
        #endregion 

        /// <summary>
        /// Must run before any other member. The `as` cast leaves pbRes null for a response of any
        /// other type, and every later GetEnterFightData call then logs and returns null. The map
        /// record gives the quick-through flag (any value above 0 turns it on) and the monster
        /// layout. The preload list is replaced with a new list and filled first with every mecha
        /// of every player, then with every monster model found in the map JSON.
        /// </summary>
        public override PKPKMainLogicSceneShowParam OnAwake(object beginPkresp)
        {
            this.pbRes = (beginPkresp as GuardBaseBeginPkForBastionProtoBufResponse);
            PKPKMainLogicSceneShowParam pKPKMainLogicSceneShowParam = new PKPKMainLogicSceneShowParam();
            TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            isQuickThrough = resGoblinMapProtoFromEnterFightData.isquickthrough > 0;
            chapterGameData = LogicUtils.GenChapterGameData(resGoblinMapProtoFromEnterFightData.goblinJsonData);
            pKPKMainLogicSceneShowParam.fightClass = this;
            pKPKMainLogicSceneShowParam.levelLimitTime = GetEnterFightData().fightTime;
            pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.FillEnterFightData(GetEnterFightData());
            // list2 and m_ResPreLoadInfo.resList are the same list, so the append helpers below
            // fill the preload info directly.
            List<string> list2 = pKPKMainLogicSceneShowParam.m_ResPreLoadInfo.resList = new List<string>();
            List<PlayerFightEntity> players = this.GetEnterFightData().players;
            for (int i = 0; i < players.Count; i++)
            {
                PlayerFightEntity playerFightEntity2 = players[i];
                List<MechaInfo4Fight> mecha4Fights = playerFightEntity2.mecha4Fights;
                for (int j = 0; j < mecha4Fights.Count; j++)
                {
                    MechaInfo4Fight mechaInfo4Fight = mecha4Fights[j];
                    FightResUtils.AppendResList4Mecha(mechaInfo4Fight.mechaId, list2);
                }
            }
            int[] allMonsterIDs = MapLevelUtil.GetAllMonsterIDs(resGoblinMapProtoFromEnterFightData.goblinJsonData);
            for (int k = 0; k < allMonsterIDs.Length; k++)
            {
                FightResUtils.AppendResList4Model(allMonsterIDs[k], list2);
            }
            return pKPKMainLogicSceneShowParam;
        }

        /// <summary>
        /// Each guard logs (when error logging is enabled) and returns without setting anything up,
        /// leaving the scene with no roles. The later steps walk the role collections held by
        /// pkLogicManager, so they come after the two InitRoleCollections calls: players from the
        /// enter-fight data go into Camp01, and the chapter monsters follow. Only Camp02 gets AI
        /// here.
        /// </summary>
        public override void OnStart(PkLogicManager pkLogicManager)
        {
            if (this.pbRes == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve战斗参数没有带进来");
                }
                return;
            }
            if (chapterGameData == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Pve种怪信息没有带进来");
                }
                return;
            }
            this.InitRoleCollections(pkLogicManager, GetEnterFightData().players, RoleCollectionType.Camp01);
            this.InitRoleCollections(pkLogicManager, chapterGameData);
            this.EnableRoleCollectionAI(pkLogicManager, RoleCollectionType.Camp02);
            this.InitBlueSidePosition(pkLogicManager);
            this.InitRedSidePosition(pkLogicManager);
            this.InitPkStarConfition(GetEnterFightData().starRequest, GetEnterFightData().oldStar);
            this.InitBlueSideShield(pkLogicManager);
            this.InitRedSideShield(pkLogicManager);

            // InitBuff4GuardBase runs once per player, and each run applies that player's buff
            // list to every Camp01 role. With two players, every Camp01 role gets both lists.
            for (int i = 0; i < GetEnterFightData().players.Count; i++)
            {
                InitBuff4GuardBase(pkLogicManager, GetEnterFightData().players[i].buffAdd);
            }

            
            // Difficulty bonuses come after the buffs, so they stack on top of the buffed stats.
            this.UpgradeMechaPropertyPlayer(pkLogicManager);
            this.UpgradeMechaPropertyMonster(pkLogicManager);
        }

        /// <summary>
        /// Gives each Camp02 role the monster bonuses for the current ladder step. stepType 1, 2 or
        /// 3 picks the matching column set; any other value changes nothing. A value list shorter
        /// than the type list falls back to its first entry. For example, types [11, 1] with nums
        /// [500] use 500 for both. So each value list needs at least one entry whenever its type
        /// list is not empty. The config row is looked up again for every role.
        /// </summary>
        public void UpgradeMechaPropertyMonster(PkLogicManager pkLogicManager)
        {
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
                        TguardbaseGuardbase4Proto guardbase4Proto = TguardbaseGuardbase4ProtoArrayCsvHelper.GetById(pbRes.ladderStepInfo.ladderStepId);
                        if (pbRes.ladderStepInfo.stepType == 1)
                        {
                            List<int> type = guardbase4Proto.monsterPropType11;
                            for (int k = 0; k < type.Count; k++)
                            {
                                int newAddVal = guardbase4Proto.monsterPropNum11.Count > k ? guardbase4Proto.monsterPropNum11[k] :
                                    guardbase4Proto.monsterPropNum11[0];
                                int newMultiVal = guardbase4Proto.monsterPropHousandtimes11.Count > k ? guardbase4Proto.monsterPropHousandtimes11[k] :
                                    guardbase4Proto.monsterPropHousandtimes11[0];
                                UpdataOneProperty(roleByIndex, type[k], newAddVal, newMultiVal);
                            }
                        }
                        if (pbRes.ladderStepInfo.stepType == 2)
                        {
                            List<int> type = guardbase4Proto.monsterPropType22;
                            for (int k = 0; k < type.Count; k++)
                            {
                                int newAddVal = guardbase4Proto.monsterPropNum22.Count > k ? guardbase4Proto.monsterPropNum22[k] :
                                    guardbase4Proto.monsterPropNum22[0];
                                int newMultiVal = guardbase4Proto.monsterPropHousandtimes22.Count > k ? guardbase4Proto.monsterPropHousandtimes22[k] :
                                    guardbase4Proto.monsterPropHousandtimes22[0];
                                UpdataOneProperty(roleByIndex, type[k], newAddVal, newMultiVal);
                            }
                        }
                        if (pbRes.ladderStepInfo.stepType == 3)
                        {
                            List<int> type = guardbase4Proto.monsterPropType33;
                            for (int k = 0; k < type.Count; k++)
                            {
                                int newAddVal = guardbase4Proto.monsterPropNum33.Count > k ? guardbase4Proto.monsterPropNum33[k] :
                                    guardbase4Proto.monsterPropNum33[0];
                                int newMultiVal = guardbase4Proto.monsterPropHousandtimes33.Count > k ? guardbase4Proto.monsterPropHousandtimes33[k] :
                                    guardbase4Proto.monsterPropHousandtimes33[0];
                                UpdataOneProperty(roleByIndex, type[k], newAddVal, newMultiVal);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as UpgradeMechaPropertyMonster, but it reads the mechaProp columns and
        /// applies them to every Camp01 role instead of the monsterProp columns for Camp02.
        /// </summary>
        public void UpgradeMechaPropertyPlayer(PkLogicManager pkLogicManager)
        {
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
                        TguardbaseGuardbase4Proto guardbase4Proto = TguardbaseGuardbase4ProtoArrayCsvHelper.GetById(pbRes.ladderStepInfo.ladderStepId);
                        if (pbRes.ladderStepInfo.stepType == 1)
                        {
                            List<int> type = guardbase4Proto.mechaPropType11;
                            for (int k = 0; k < type.Count; k++)
                            {
                                int newAddVal = guardbase4Proto.mechaPropNum11.Count > k ? guardbase4Proto.mechaPropNum11[k] :
    guardbase4Proto.mechaPropNum11[0];
                                int newMultiVal = guardbase4Proto.mechaPropHousandtimes11.Count > k ? guardbase4Proto.mechaPropHousandtimes11[k] :
                                    guardbase4Proto.mechaPropHousandtimes11[0];
                                UpdataOneProperty(roleByIndex, type[k], newAddVal, newMultiVal);
                            }
                        }
                        if (pbRes.ladderStepInfo.stepType == 2)
                        {
                            List<int> type = guardbase4Proto.mechaPropType22;
                            for (int k = 0; k < type.Count; k++)
                            {
                                int newAddVal = guardbase4Proto.mechaPropNum22.Count > k ? guardbase4Proto.mechaPropNum22[k] :
                                    guardbase4Proto.mechaPropNum22[0];
                                int newMultiVal = guardbase4Proto.mechaPropHousandtimes22.Count > k ? guardbase4Proto.mechaPropHousandtimes22[k] :
                                    guardbase4Proto.mechaPropHousandtimes22[0];
                                UpdataOneProperty(roleByIndex, type[k], newAddVal, newMultiVal);
                            }
                        }
                        if (pbRes.ladderStepInfo.stepType == 3)
                        {
                            List<int> type = guardbase4Proto.mechaPropType33;
                            for (int k = 0; k < type.Count; k++)
                            {
                                int newAddVal = guardbase4Proto.mechaPropNum33.Count > k ? guardbase4Proto.mechaPropNum33[k] :
                                    guardbase4Proto.mechaPropNum33[0];
                                int newMultiVal = guardbase4Proto.mechaPropHousandtimes33.Count > k ? guardbase4Proto.mechaPropHousandtimes33[k] :
                                    guardbase4Proto.mechaPropHousandtimes33[0];
                                UpdataOneProperty(roleByIndex, type[k], newAddVal, newMultiVal);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Id 11 raises max HP through hpValue. Every other id goes to the damage property, with
        /// itemId used directly as the attribute id. The two calls take the values in opposite
        /// order: IncreaseMaxByBuff takes the multiplier first, AddAttr takes the flat value first.
        /// </summary>
        private void UpdataOneProperty(Role role, int itemId, int addVal, int mutiVal)
        {
            switch (itemId)
            {
                // 11.	怪物生命比例(3000=30%)
                // (对胶囊服务器来说 3000 =0.3)
                case 11:
                    role.hpValue.IncreaseMaxByBuff(mutiVal, addVal);
                    break;
                default:
                    role.GetDamageProperty().AddAttr(itemId, addVal, mutiVal, "守卫基地难度加成");
                    break;
            }
        }

        /// <summary>
        /// First, each combined defence or attack entry is split in place in the caller's list. The
        /// original entry is relabelled as the energy variant, and a new physical-variant entry
        /// with the same value is appended. For example, one ATTR_FANG entry of 200 becomes
        /// NENGLIANGFANGYU 200 plus WULIFANGYU 200. The loop bound is read on every pass, so
        /// appended entries are visited too, but their types match neither branch. Then every
        /// Camp01 role gets max HP plus ten damage attributes, ids 1 to 10, each passed only as the
        /// multiplier argument with a flat part of 0.
        /// </summary>
        private void InitBuff4GuardBase(PkLogicManager pkLogicManager, List<MechaAttributeInfo> buffInfos)
        {
            for (int i = 0; i < buffInfos.Count; i++)
            {
                if (buffInfos[i].attrType == MechaAttributeType.ATTR_FANG)
                {
                    var type = new MechaAttributeInfo();
                    type.attrType = MechaAttributeType.ATTR_WULIFANGYU;
                    type.attrValue = buffInfos[i].attrValue;
                    buffInfos.Add(type);
                    buffInfos[i].attrType = MechaAttributeType.ATTR_NENGLIANGFANGYU;
                }
                else if (buffInfos[i].attrType == MechaAttributeType.ATTR_GONG)
                {
                    var type = new MechaAttributeInfo();
                    type.attrType = MechaAttributeType.ATTR_WULIGONGJI;
                    type.attrValue = buffInfos[i].attrValue;
                    buffInfos.Add(type);
                    buffInfos[i].attrType = MechaAttributeType.ATTR_NENGLIANGGONGJI;
                }
            }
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
                        // The single-argument IncreaseMaxByBuff gets the HP cap value. An absent
                        // type yields 0 from GetStatVal.
                        roleByIndex.hpValue.IncreaseMaxByBuff(GetStatVal(buffInfos, MechaAttributeType.ATTR_SHENGMINGSHANGXIAN));
                        roleByIndex.GetDamageProperty().AddAttr(1,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_WULIGONGJI), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(2,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_NENGLIANGGONGJI), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(3,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_WULIFANGYU), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(4,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_NENGLIANGFANGYU), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(5,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_WULICHUANTOU), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(6,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_NENGLIANGCHUANTOU), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(7,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_BAOJI), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(8,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_BAOJISHANGHAI), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(9,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_BAOJIDIKANG), "守卫基地Buff加成");
                        roleByIndex.GetDamageProperty().AddAttr(10,
                            0L, GetStatVal(buffInfos,
                            MechaAttributeType.ATTR_BAOSHANGJIANMIAN), "守卫基地Buff加成");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the value of the first entry with the given type, or 0 when none matches or the
        /// list is empty. Later duplicates of the same type are ignored.
        /// </summary>
        private long GetStatVal(List<MechaAttributeInfo> l, MechaAttributeType type)
        {
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].attrType == type)
                {
                    return l[i].attrValue;
                }
            }
            return 0;
        }

        /// <summary>
        /// Left empty on purpose for this mode: there is no per-frame logic.
        /// </summary>
        public override void OnUpdate(float deltaTime)
        {
        }

        #region 初始化玩家位置
        /// <summary>
        /// The first role of each Camp01 collection is placed. The collection is cast to
        /// SwitchableRoleCollection, so Camp01 collections are expected to be of that type. A
        /// custom birth point parsed from gongfangchushengdian is tried first. Only when SetCustom
        /// returns false is the fallback scene object used.
        /// </summary>
        protected override void InitBlueSidePosition(PkLogicManager pkLogicManager)
        {
            TresGoblinmap4Proto resGoblinMapProtoFromEnterFightData = GetResGoblinMapProtoFromEnterFightData(GetEnterFightData());
            BLCustomBirthPosInfo customBirthPosInfo = new BLCustomBirthPosInfo();
            customBirthPosInfo.Parse(resGoblinMapProtoFromEnterFightData.gongfangchushengdian);
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleCollectionByIndex = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleCollectionByIndex.collectionType == RoleCollectionType.Camp01)
                {
                    SwitchableRoleCollection switchableRoleCollection = roleCollectionByIndex as SwitchableRoleCollection;
                    Role firstRole = switchableRoleCollection.GetFirstRole();
                    if(!customBirthPosInfo.SetCustom(firstRole))
                    {
                        // A firstLevel of 0 is treated as 1. levelOrder 1 picks spawn child 2 and
                        // faces back; any other levelOrder picks child 1 and faces forward.
                        // Example: firstLevel 0 and levelOrder 1 look up
                        // "<scene>/BornPos/BornPos1/2".
                        int num = (resGoblinMapProtoFromEnterFightData.firstLevel != 0) ? resGoblinMapProtoFromEnterFightData.firstLevel : 1;
                        int num2 = (resGoblinMapProtoFromEnterFightData.levelOrder != 1) ? 1 : 2;
                        GameObject gameObject = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
                        Vector3 vector = Vector3.zero;
                        // When the spawn object is missing, the role is placed at the origin and
                        // an error is logged if error logging is enabled.
                        if (gameObject != null)
                        {
                            vector = gameObject.transform.position;
                        }
                        else if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("找不到目标：" + SceneManager.GetActiveScene().name + "/BornPos/BornPos" + num + "/" + num2);
                        }
                        Vector3 forward = (resGoblinMapProtoFromEnterFightData.levelOrder != 1) ? Vector3.forward : Vector3.back;
                        // Height is forced to 0 whichever position source was used.
                        vector.y = 0f;
                        firstRole.SetPosition(vector);
                        firstRole.SetForward(forward, false);
                    }
                }
            }
        }

        /// <summary>
        /// A new unseeded Random is made on each call, so spawn spots differ from run to run and
        /// are not reproducible. Every non-boss Camp02 role gets an angle from 0 to 359 and a
        /// second value from 0 to 7 for SetRandomPoint. Boss roles keep the position they were
        /// given at creation.
        /// </summary>
        protected override void InitRedSidePosition(PkLogicManager pkLogicManager)
        {
            System.Random random = new System.Random();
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
                        if (roleByIndex.GetRoleType() != RoleType.BOSS)
                        {
                            LogicUtils.SetRandomPoint(roleByIndex, random.Next(0, 360), random.Next(0, 8));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On leaving the fight, this fetches the guard-base reopen jump code and opens that
        /// window, preloading the mecha platform while the fight scene is still loaded.
        /// </summary>
        public override void OnQuitFight()
        {
            string code = FixedJumpPointUtil.GetDefendBaseQuitReopenJumpCode();
            CaltariaWinManager.OpenWinAndPreloadMechaPlateformInFightScene(code);
        }
        #endregion
    }
}
