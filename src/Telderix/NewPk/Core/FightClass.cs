/*
 * Builds and drives one fight for a game mode: concrete subclasses supply settlement, fight type,
 * startup and side placement, while this base turns server player data, chapter batch data or
 * table ids into role collections and registers them with PkLogicManager. Per-mode switches (PvP,
 * bottle flying, hunting, role cap, simple effects, assistant skills) come from the fight-class
 * config table row whose pkFightClassName equals GetFightClassName(), and most are cached in int
 * fields where -1 means not loaded yet. RunCombatSettle ends the fight once and calls the subclass
 * CombatSettle. Helpers also build star conditions, warning tips, born positions and DPS and HP
 * reports.
 */
using Telderix.ObjPool;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.modules.pk;
using net.telderix.utils;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace Telderix.NewPk.Core
{
    //GW战斗逻辑
    public abstract class FightClass
    {
        public bool isQuickThrough;

        /// <summary>
        /// Cache for the map table used when the enter data carries no embedded table. Once it is
        /// filled, later calls return it whatever mapId they pass.
        /// </summary>
        private TresGoblinmap4Proto resGoblinMapProto;

        /// <summary>
        /// Settlement guard set by the first RunCombatSettle call. Nothing in this class resets it,
        /// so a new fight needs a new instance or a subclass reset.
        /// </summary>
        private bool _runCombatSettleed;

        /// <summary>
        /// Real time (Time.realtimeSinceStartup) taken at the first settlement. Later duplicate
        /// calls leave it unchanged.
        /// </summary>
        private float _runCombatSettleedTime;

        /// <summary>
        /// Result of the first settlement. ReTryCombatSettle replays it. It is written after
        /// CombatSettle returns, so during that call it still holds its previous value, which is
        /// false on a fresh instance.
        /// </summary>
        public bool isWinResult;

        /// <summary>
        /// Subclass settlement step. RunCombatSettle runs it at most once, and ReTryCombatSettle
        /// can run it again with the stored result.
        /// </summary>
        public abstract void CombatSettle(bool isWin);

        public abstract FightType GetFightType();

        /// <summary>
        /// Receives the begin-fight response as an untyped object. Each subclass has to cast it to
        /// the message type it expects.
        /// </summary>
        public abstract PKPKMainLogicSceneShowParam OnAwake(object beginPkresp);

        public abstract void OnStart(PkLogicManager pkLogicManager);

        /// <summary>
        /// Placement hooks for the Camp01 side and, below, the Camp02 side. They are protected, so
        /// only subclass startup code calls them.
        /// </summary>
        protected abstract void InitBlueSidePosition(PkLogicManager pkLogicManager);

        protected abstract void InitRedSidePosition(PkLogicManager pkLogicManager);

        /// <summary>
        /// An embedded mapTable in the enter data takes priority. Only when it is null does the
        /// code fall back to the id-based table lookup. A null enterFightData throws here.
        /// </summary>
        protected TresGoblinmap4Proto GetResGoblinMapProtoFromEnterFightData(EnterFightData enterFightData)
        {
            if (enterFightData.mapTable != null)
                return enterFightData.mapTable;
            return GetResGoblinMapProto(enterFightData.mapId);
        }

        /// <summary>
        /// The fallback logs an error the first time it loads from the local table. After that the
        /// cached row is returned without logging and without checking mapId again.
        /// </summary>
        private TresGoblinmap4Proto GetResGoblinMapProto(int mapId)
        {
            if (resGoblinMapProto == null)
            {
                Debug.LogError("咋还依赖加载本地种怪了？哪个地方改漏了？");
                resGoblinMapProto = TresGoblinmap4ProtoArrayCsvHelper.GetById(mapId);
            }
            return resGoblinMapProto;
        }

        /// <summary>
        /// The name is the key that every config-table lookup in this class matches against
        /// pkFightClassName. Each call rebuilds the FightTypeInfo, so lambdas that call this method
        /// rebuild it once per table row they test.
        /// </summary>
        public string GetFightClassName()
        {
            FightTypeInfo info = BuildFightTypeInfo();
            return CommonFightUtil.GetFightClassName(info);
        }

        /// <summary>
        /// Only TEAM fights carry extra data: the team configType. If the type is TEAM but this
        /// instance is not a TeamFightClass, fightTypeData keeps its default value.
        /// </summary>
        private FightTypeInfo BuildFightTypeInfo()
        {
            FightTypeInfo info = new FightTypeInfo();
            info.fightType = GetFightType();
            if (info.fightType == FightType.TEAM)
            {
                TeamFightClass temClass = this as TeamFightClass;
                if (temClass != null)
                    info.fightTypeData = temClass.configType;
            }
            return info;
        }

        /// <summary>
        /// Read-only view of the settlement guard, so callers can tell whether the fight has
        /// already been settled.
        /// </summary>
        public bool IsRunCombatSettleed
        {
            get
            {
                return _runCombatSettleed;
            }
        }

        public float RunCombatSettleedTime
        {
            get
            {
                return _runCombatSettleedTime;
            }
        }

        /// <summary>
        /// Ending the server time and closing the PK net manager happen on every call, duplicates
        /// included. Only the first call flips the guard, records the time, resets the time scale,
        /// runs CombatSettle, stores the result and releases view events.
        /// </summary>
        public void RunCombatSettle(bool isWin)
        {
            LogicTime.GetCurrent().EndServerTime();
            // InstanceWithNotCreate is checked for null, so a scene without a PkSceneManager is
            // skipped and none is created just to close it.
            if (GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate != null)
            {
                GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.InstanceWithNotCreate.ClosePkNetManager();
            }
            if (!_runCombatSettleed)
            {
                // The guard is set before CombatSettle runs. A nested RunCombatSettle triggered
                // from inside the settlement therefore falls into the duplicate branch instead of
                // settling twice.
                _runCombatSettleed = true;
                _runCombatSettleedTime = Time.realtimeSinceStartup;
                // Clears any slow or fast motion that was active during the fight, so the
                // settlement runs at normal speed.
                Time.timeScale = 1f;
                CombatSettle(isWin);
                isWinResult = isWin;

                // View events are released only after the result is stored, so settlement code
                // still sees them while it runs.
                PKViewEventManager.DoRelease();
            }
            else if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("触发了重复结算：" + isWin + GetType());
            }
        }

        /// <summary>
        /// Skips the guard, the time-scale reset and the network close. It only runs CombatSettle
        /// again with isWinResult, which is false if no settlement has happened yet.
        /// </summary>
        public void ReTryCombatSettle()
        {
            CombatSettle(isWinResult);
        }

        /// <summary>
        /// 获取战斗限时：如果返回值等0，表示不限时间
        /// </summary>
        /// <returns></returns>
        public virtual float GetFightLimitTime()
        {
            return 0;
        }

        /// <summary>
        /// The base class reports no team config type. BuildFightTypeInfo reads configType directly
        /// from TeamFightClass instead of calling this method.
        /// </summary>
        public virtual TeamFightClass.ConfigType GetConfigType()
        {
            return TeamFightClass.ConfigType.None;
        }

        /// <summary>
        /// The default enemy cap is the global game setting. Modes override it to set their own
        /// limit.
        /// </summary>
        public virtual int GetEnemyCountLimit()
        {
        return ConfigData.GetInstance().gameSet.maxRoleCountInSceneWhenTriNext; //战斗中存在的最多敌人数
        }

        /// <summary>
        /// Checks in order, and the first failure wins. A crystal whose collection is Camp01 fails
        /// at exactly 0 HP, while a Camp01 hostage fails at 0 or below. Otherwise the fight fails
        /// when every role of the current collection is dead. Only the role at index 0 of the
        /// crystal and hostage collections is checked.
        /// </summary>
        public virtual bool IsPkFail()
        {
            RoleCollection crystalRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.Crystal);
            if (crystalRoleCollection != null)
            {
                // A crystal in a Camp02 collection is ignored here, so only a player-side crystal
                // can lose the fight.
                if (crystalRoleCollection.collectionType == RoleCollectionType.Camp01)
                {
                    Role crystalRole = crystalRoleCollection.GetRoleByIndex(0);
                    if (crystalRole.hpValue.crtValue == 0)
                        return true;
                }
            }
            RoleCollection hostageRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.Hostage);
            if (hostageRoleCollection != null)
            {
                if (hostageRoleCollection.collectionType == RoleCollectionType.Camp01)
                {
                    Role hostageRole = hostageRoleCollection.GetRoleByIndex(0);
                    if (hostageRole.hpValue.crtValue <= 0)
                        return true;
                }
            }
            bool isAllMyTeamDead = PkLogicManager.GetInstance().IsAllTeamDead(PkLogicManager.GetInstance().GetCrtRoleCollection());
            if (isAllMyTeamDead)
                return true;
            return false;
        }

        /// <summary>
        /// When a Camp01 hostage exists, success depends only on its escape, and enemies left alive
        /// do not matter. Otherwise success means every enemy of the current collection is dead.
        /// </summary>
        public virtual bool IsPkSucc()
        {
            RoleCollection hostageRoleCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.Hostage);
            if (hostageRoleCollection != null)
            {
                if (hostageRoleCollection.collectionType == RoleCollectionType.Camp01)
                {
                    Role hostageRole = hostageRoleCollection.GetRoleByIndex(0);
                    return hostageRole.IsEscaped();
                }
            }
            return PkLogicManager.GetInstance().IsAllEnimyDead(PkLogicManager.GetInstance().GetCrtRoleCollection());
        }

        /// <summary>
        /// Defaults for modes without enter data or player entities. Callers must handle the null
        /// these return.
        /// </summary>
        protected virtual EnterFightData GetEnterFightData()
        {
            return null;
        }

        public virtual PlayerFightEntity GetPlayerEntity(int zoneId, int playerId)
        {
            return null;
        }

        /// <summary>
        /// A factor of 1 leaves damage unchanged. Modes override it to scale damage.
        /// </summary>
        public virtual float GetDamageEnlargeFactor()
        {
            return 1;
        }

        /// <summary>
        /// Must run after the players' role collections have been registered, because each owner is
        /// found by zone and player id. Entities with no collection, or whose main role has no
        /// server data, get no pet. Pet id 1 is fixed.
        /// </summary>
        public void InitPets(PkLogicManager pkLogicManager, List<PlayerFightEntity> playerFightEntities)
        {
            for (int i = 0; i < playerFightEntities.Count; i++)
            {
                PlayerFightEntity entity = playerFightEntities[i];
                if (entity != null)
                {
                    RoleCollection collection = pkLogicManager.GetRoleCollectionById(entity.zoneId, entity.playerId);
                    if (collection != null)
                    {
                        Role mainRole = collection.GetMainRole();
                        if (mainRole != null && mainRole.GetDataFromServer() != null)
                        {
                            InitPetRoles(pkLogicManager, collection, mainRole, 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each pet gets its own SingleRoleCollection in the host's camp, activated OnPKReady. The
        /// pet starts with 1/1 HP, copies the main role's standard speed for both speed values, and
        /// is placed at its follow position facing the main role. If the pet table has no row for
        /// petId, nothing is added.
        /// </summary>
        private void InitPetRoles(PkLogicManager pkLogicManager, RoleCollection host, Role mainRole, int petId)
        {
            TpetPetinfo4Proto petinfo = TpetPetinfo4ProtoArrayCsvHelper.GetById(petId);
            if (petinfo != null)
            {
                // The pet collection keeps the host's zone and camp but gets a fresh collection id
                // from LogicUtils, so it does not collide with the host collection.
                SingleRoleCollection collection = new SingleRoleCollection(host.zoneId, LogicUtils.GetValidateCollectionId(host.zoneId), 1, host.collectionType);
                collection.OnInitActivator(new RoleCollectionActivator(collection, RoleCollectionActiveType.OnPKReady, 0, 0f, string.Empty));

                PetRole petRole0 = new PetRole(collection, host, 1, petId, petinfo.assetName,
                    (ElementType)petinfo.propType, (EnergyType)petinfo.shanghaiType, petinfo.attackDis);
                petRole0.InitHpValue(1, 1);
                petRole0.InitMPValue();
                petRole0.InitSpeed(mainRole.speed.stdValue, mainRole.speed.stdValue);
                petRole0.GetSkillManager().OnInitSkillManager(petRole0, null);

                // Damage stats come from a second pet table. Without a row there, the pet keeps
                // whatever damage property its constructor set.
                TpetPetproinfo4Proto petproinfo = TpetPetproinfo4ProtoArrayCsvHelper.GetById(petId);
                if (petproinfo != null)
                {
                    petRole0.GetDamageProperty().OnInitSharedDamagePerproty(petproinfo);
                }

                // Position is set before forward because forward is the direction from the pet to
                // the main role. If both stand on the same point, the normalized vector is zero.
                petRole0.SetPosition(petRole0.GetFollowPosition(mainRole, false));
                petRole0.SetForward((mainRole.GetPosition() - petRole0.GetPosition()).normalized, false);

                collection.AddRole(petRole0);

                pkLogicManager.AddRoleCollection(collection);
            }
        }

        /// <summary>
        /// Builds one player's switchable collection, activated OnPKStart. Mechas are added first
        /// and the assistant second, so the assistant takes an id left free after the mechas. The
        /// collection is registered last, after it is fully populated.
        /// </summary>
        public void InitRoleCollection(PkLogicManager pkLogicManager, PlayerFightEntity playerFightEntity, RoleCollectionType collectionType)
        {
            SwitchableRoleCollection switchableRoleCollection = new SwitchableRoleCollection(playerFightEntity.zoneId, playerFightEntity.playerId, playerFightEntity.level, collectionType);
            switchableRoleCollection.OnInitActivator(new RoleCollectionActivator(switchableRoleCollection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));
            InitRoles(switchableRoleCollection, playerFightEntity.mecha4Fights);
            InitAssistant(pkLogicManager, switchableRoleCollection, playerFightEntity.assistantSkillId, playerFightEntity.assistantPassiveSkillId);
            pkLogicManager.AddRoleCollection(switchableRoleCollection);
        }

        /// <summary>
        /// Same as the overload above, except that the mechas take HP and damage stats from the
        /// boss npc row bossId instead of their own server attributes.
        /// </summary>
        public void InitRoleCollection(PkLogicManager pkLogicManager, PlayerFightEntity playerFightEntity, RoleCollectionType collectionType, int bossId)
        {
            SwitchableRoleCollection switchableRoleCollection = new SwitchableRoleCollection(playerFightEntity.zoneId, playerFightEntity.playerId, playerFightEntity.level, collectionType);
            switchableRoleCollection.OnInitActivator(new RoleCollectionActivator(switchableRoleCollection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));
            InitRoles(switchableRoleCollection, playerFightEntity.mecha4Fights, bossId);
            InitAssistant(pkLogicManager, switchableRoleCollection, playerFightEntity.assistantSkillId, playerFightEntity.assistantPassiveSkillId);
            pkLogicManager.AddRoleCollection(switchableRoleCollection);
        }

        /// <summary>
        /// Adds nothing when the fight-class table disables assistant skills or both skill lists
        /// are empty. The assistant is a placeholder role with 1/1 HP and speed 1. It is added to
        /// the collection before its skills are set up. Null lists throw.
        /// </summary>
        public void InitAssistant(PkLogicManager pkLogicManager, RoleCollection roleCollection, List<int> skillIds, List<int> passiveSkillIds)
        {
            if (!EnableAssistantSkill())
            {
                return;
            }
            if (0 < skillIds.Count || 0 < passiveSkillIds.Count)
            {
                Assistant assistant = new Assistant(roleCollection, roleCollection.GetValidateEmptyId(), "assistant");
                assistant.InitHpValue(1, 1);
                assistant.InitMPValue();
                assistant.InitSpeed(1, 1);
                roleCollection.AddRole(assistant);
                assistant.InitAssistantSkill(skillIds, passiveSkillIds);
            }
        }

        /// <summary>
        /// One BatchRoleCollection is created per chapter batch, in batch array order.
        /// </summary>
        public void InitRoleCollections(PkLogicManager pkLogicManager, ChapterGameData chapterGameData)
        {
            CharacterBatch[] characterBatchDatas = chapterGameData.batches;
            for (int i = 0; i < characterBatchDatas.Length; i++)
            {
                InitRoleCollection(pkLogicManager, characterBatchDatas[i]);
            }
        }


        /// <summary>
        /// One player collection per entity, all in the same camp. The overload below does the same
        /// but passes bossId through.
        /// </summary>
        public void InitRoleCollections(PkLogicManager pkLogicManager, List<PlayerFightEntity> playerFightEntities, RoleCollectionType collectionType)
        {
            for (int i = 0; i < playerFightEntities.Count; i++)
            {
                InitRoleCollection(pkLogicManager, playerFightEntities[i], collectionType);
            }
        }

        public void InitRoleCollections(PkLogicManager pkLogicManager, List<PlayerFightEntity> playerFightEntities, RoleCollectionType collectionType, int bossId)
        {
            for (int i = 0; i < playerFightEntities.Count; i++)
            {
                InitRoleCollection(pkLogicManager, playerFightEntities[i], collectionType, bossId);
            }
        }

        /// <summary>
        /// Only the first mecha of the entity is used, and it becomes a Boss inside the player's
        /// collection. An empty mecha list throws.
        /// </summary>
        public void InitRoleCollection4BossFight(PkLogicManager pkLogicManager, PlayerFightEntity playerFightEntity, RoleCollectionType collectionType)
        {
            SwitchableRoleCollection switchableRoleCollection = new SwitchableRoleCollection(playerFightEntity.zoneId, playerFightEntity.playerId, playerFightEntity.level, collectionType);
            switchableRoleCollection.OnInitActivator(new RoleCollectionActivator(switchableRoleCollection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));
            InitRoles4BossFight(switchableRoleCollection, playerFightEntity.mecha4Fights[0]);
            InitAssistant(pkLogicManager, switchableRoleCollection, playerFightEntity.assistantSkillId, playerFightEntity.assistantPassiveSkillId);
            pkLogicManager.AddRoleCollection(switchableRoleCollection);
        }

        /// <summary>
        /// The army-boss and trial collections are built the same way: a Camp02 batch collection
        /// with fixed zone, id and level arguments, activated OnPKStart. Each holds one boss.
        /// </summary>
        public void InitRoleCollections4ArmyBoss(PkLogicManager pkLogicManager, int monsterId, long bossHp)
        {
            BatchRoleCollection collection = new BatchRoleCollection(1, 100, 1, RoleCollectionType.Camp02);
            collection.OnInitActivator(new RoleCollectionActivator(collection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));
            InitRoles4ArmyBoss(collection, monsterId, bossHp);
            pkLogicManager.AddRoleCollection(collection);
        }

        public void InitRoleCollections4Trail(PkLogicManager pkLogicManager, int monsterId, int infoId)
        {
            BatchRoleCollection collection = new BatchRoleCollection(1, 100, 1, RoleCollectionType.Camp02);
            collection.OnInitActivator(new RoleCollectionActivator(collection, RoleCollectionActiveType.OnPKStart, 0, 0, string.Empty));
            InitRoles4Trail(collection, monsterId, infoId);
            pkLogicManager.AddRoleCollection(collection);
        }

        /// <summary>
        /// Monster collections built from an id list are activated OnPKReady, not OnPKStart, and
        /// take their zone, player and level from the arguments.
        /// </summary>
        public void InitRoleCollections(PkLogicManager pkLogicManager, int zoneId, int playerId, int playerLevel, List<int> monsterIds, int infoId)
        {
            BatchRoleCollection collection = new BatchRoleCollection(zoneId, playerId, playerLevel, RoleCollectionType.Camp02);
            collection.OnInitActivator(new RoleCollectionActivator(collection, RoleCollectionActiveType.OnPKReady, 0, 0, string.Empty));
            InitRoles(collection, monsterIds, infoId);
            pkLogicManager.AddRoleCollection(collection);
        }

        /// <summary>
        /// On the first call this reads ispvp from the matching config row and caches it. Only 1
        /// counts as PvP. If no row matches, tableItem is null and the read throws. If the table
        /// holds a negative value, the lookup repeats on every call.
        /// </summary>
        public bool IsPvpGame()
        {
            if (isPVP < 0)
            {
                TblfightFightclasscfg4Proto tableItem = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy
                (
                    (s) =>
                    {
                        return s.pkFightClassName == this.GetFightClassName();
                    }
                    );
                this.isPVP = tableItem.ispvp;
            }
            return isPVP == 1;
        }

        /// <summary>
        /// Same lazy pattern for enablehpmpfly: only 1 enables flying bottles.
        /// </summary>
        public bool IsBottleFlyable()
        {
            if (isFlyBottle < 0)
            {
                TblfightFightclasscfg4Proto tableItem = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy
                (
                    (s) =>
                    {
                        return s.pkFightClassName == this.GetFightClassName();
                    }
                );
                this.isFlyBottle = tableItem.enablehpmpfly;
            }
            return isFlyBottle == 1;
        }

        /// <summary>
        /// Lazy caches for config-table flags. -1 means not loaded. Each is filled once from the
        /// config row and then reused for the life of this instance.
        /// </summary>
        private int enableHuntingMecha = -1;
        private int isPVP = -1;//pvp模式
        private int fightInRoleMaxCount = -1;
        private int isFlyBottle = -1;
        private int needUseSimpleEffect = -1;

        /// <summary>
        /// Unlike the flags tested with == 1, any positive enablehuntingmecha turns hunting mode
        /// on.
        /// </summary>
        public bool IsHuntMode4Mecha()
        {
            if (enableHuntingMecha < 0)
            {
                TblfightFightclasscfg4Proto tableItem = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy
                (
                    (s) =>
                    {
                        return s.pkFightClassName == this.GetFightClassName();
                    }
                    );
                this.enableHuntingMecha = tableItem.enablehuntingmecha;
            }
            return this.enableHuntingMecha > 0;
        }

        /// <summary>
        /// Returns the raw fightInMaxcount. A negative table value is returned as is and triggers a
        /// new lookup on every call.
        /// </summary>
        public int GetFightInRoleMaxCount()
        {
            if (fightInRoleMaxCount < 0)
            {
                TblfightFightclasscfg4Proto tableItem = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy
                (
                    (s) =>
                    {
                        return s.pkFightClassName == this.GetFightClassName();
                    }
                    );
                this.fightInRoleMaxCount = tableItem.fightInMaxcount;
            }
            return fightInRoleMaxCount;
        }

        /// <summary>
        /// Gives every role in every Camp01 collection a shield of 0. The red-side version below
        /// does the same for Camp02. Subclasses override either one to grant real shields.
        /// </summary>
        protected virtual void InitBlueSideShield(PkLogicManager pkLogicManager)
        {
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleColloection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleColloection.collectionType == RoleCollectionType.Camp01)
                {
                    int roleCount = roleColloection.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role role = roleColloection.GetRoleByIndex(j);
                        role.InitShield(0);
                    }
                }
            }
        }

        protected virtual void InitRedSideShield(PkLogicManager pkLogicManager)
        {
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleColloection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleColloection.collectionType == RoleCollectionType.Camp02)
                {
                    int roleCount = roleColloection.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role role = roleColloection.GetRoleByIndex(j);
                        role.InitShield(0);
                    }
                }
            }
        }

        #region 生命周期
        public virtual void OnUpdate(float deltaTime)
        {
        }

        /// <summary>
        /// Destroys every object pool listed in the pool manager's leave-scene set, then asks the
        /// game manager to enter the main scene.
        /// </summary>
        public virtual void OnQuitFight()
        {
            HashSet<string> names = GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.leaveSceneDestroyNames;
            foreach (var name in names)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.InstanceWithNotCreate.DestroyObjectPool(name);
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
        }

        /// <summary>
        /// In the base class a re-fight does exactly what quitting does. Modes that really restart
        /// override it.
        /// </summary>
        public virtual void OnReFight()
        {
            HashSet<string> names = GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.Instance.leaveSceneDestroyNames;
            foreach (var name in names)
            {
                GecaoMonoBehaviourSingleton4UnityGolbal<CaltariaPoolManager>.InstanceWithNotCreate.DestroyObjectPool(name);
            }
            GecaoMonoBehaviourSingleton4UnityGolbal<GecaoshoulieGameManager>.Instance.EnterMainScene();
        }
        #endregion
        
        /// <summary>
        /// Chapter batches become Camp02 collections with zone 0 and the batch number as collection
        /// id. The batch's trigger type and parameters decide when the collection activates.
        /// </summary>
        private void InitRoleCollection(PkLogicManager pkLogicManager, CharacterBatch characterBatch)
        {
            CharacterData[] characterDatas = characterBatch.characterDatas;
            BatchRoleCollection collection = new BatchRoleCollection(0, characterBatch.batch, 1, RoleCollectionType.Camp02);
            // The trigger type, count and time come from batch data as strings. int.Parse and
            // float.Parse throw on empty or malformed text, and float values are parsed with the
            // invariant culture.
            collection.OnInitActivator(new RoleCollectionActivator(collection, (RoleCollectionActiveType)characterBatch.triggerType, int.Parse(characterBatch.nParam), float.Parse(characterBatch.tParam, System.Globalization.CultureInfo.InvariantCulture), characterBatch.otherParam));
            InitRoles(collection, characterDatas);
            pkLogicManager.AddRoleCollection(collection);
        }

        /// <summary>
        /// For each character: look up its npc row, parse its x/z position (y is forced to 0),
        /// build a role class chosen by npcleixingbiaozhi (1 Monster, 2 BigMonster, 3 SmallBoss,
        /// anything else Boss), set facing, and add it. Role ids are index+1. Any exception stops
        /// the loop and is logged, not rethrown, so the roles added before it stay in the
        /// collection.
        /// </summary>
        private void InitRoles(RoleCollection roleCollection, CharacterData[] characterDatas)
        {
            try
            {
                for (int i = 0; i < characterDatas.Length; i++)
                {
                    CharacterData entity = characterDatas[i];

                    TblfightNpcinfo4Proto tableItem = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(entity.id);
                    if (tableItem == null)
                    {
                        Debug.LogError("InitRoles|出错|tableItem==null|" + entity.id);
                    }

                    Role role = null;
                    Vector3 pos;
                    // Coordinates are parsed with the invariant culture, so "1.5" parses but "1,5"
                    // throws and ends the whole batch.
                    pos.x = float.Parse(entity.px, System.Globalization.CultureInfo.InvariantCulture);
                    pos.y = 0;
                    pos.z = float.Parse(entity.pz, System.Globalization.CultureInfo.InvariantCulture);
                    // Types 1 and 2 take element and energy from the npc row. Type 3 and the
                    // default case take element from the role-info row instead.
                    if (tableItem.npcleixingbiaozhi == 1)
                    {
                        Monster monster = new Monster(roleCollection, i + 1, entity.id, tableItem.assetName,
                            (ElementType)tableItem.yuansubiaozhi, (EnergyType)tableItem.shanghaiLeixing
                        );
                        monster.SetPosition(pos);
                        // Current and max HP both start at the table's value, so monsters spawn at
                        // full health.
                        monster.InitHpValue(tableItem.attrShengmingshangxian, tableItem.attrShengmingshangxian);
                        monster.GetDamageProperty().OnInitSharedDamagePerproty(tableItem);
                        monster.GetSkillManager().OnInitSkillManager(monster, null);
                        // Role info is matched on assetName, not on an id, so the npc row and the
                        // role-info row must share the same asset name.
                        TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy
                        (
                            (item) =>
                            {
                                return item.assetName == tableItem.assetName;
                            }
                        );
                        if (roleinfo == null)
                        {
                            Debug.LogError("InitRoles|出错|roleinfo==null|" + tableItem.assetName + "|npcleixingbiaozhi=" + tableItem.npcleixingbiaozhi);
                        }
                        // Max run speed is base speed times the global factor "jipaosuduxianzhi".
                        // For example, runSpeed 4 and a factor of 1.5 give 4 and 6.
                        monster.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                        monster.InitMPValue();
                        role = monster;
                    }
                    else if (tableItem.npcleixingbiaozhi == 2)
                    {
                        BigMonster bigMonster = new BigMonster(roleCollection, i + 1, entity.id, tableItem.assetName,
                            (ElementType)tableItem.yuansubiaozhi, (EnergyType)tableItem.shanghaiLeixing
                        );
                        bigMonster.SetPosition(pos);
                        bigMonster.InitHpValue(tableItem.attrShengmingshangxian, tableItem.attrShengmingshangxian);
                        bigMonster.GetDamageProperty().OnInitSharedDamagePerproty(tableItem);
                        bigMonster.GetSkillManager().OnInitSkillManager(bigMonster, null);
                        TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy
                        (
                            (item) =>
                            {
                                return item.assetName == tableItem.assetName;
                            }
                        );
                        if (roleinfo == null)
                        {
                            Debug.LogError("InitRoles|出错|roleinfo==null|" + tableItem.assetName + "|npcleixingbiaozhi=" + tableItem.npcleixingbiaozhi);
                        }
                        bigMonster.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                        bigMonster.InitMPValue();
                        role = bigMonster;
                    }
                    else if (tableItem.npcleixingbiaozhi == 3)
                    {
                        TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy
                        (
                            (item) =>
                            {
                                return item.assetName == tableItem.assetName;
                            }
                        );
                        if (roleinfo == null)
                        {
                            Debug.LogError("InitRoles|出错|roleinfo==null|" + tableItem.assetName + "|npcleixingbiaozhi=" + tableItem.npcleixingbiaozhi);
                        }
                        // Only SmallBoss takes its energy type from the transformer table, matched
                        // by modelName equal to the npc asset name.
                        TtransformerPropertyinfo4Proto tp = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetBy
                        (
                            (item) =>
                            {
                                return item.modelName == tableItem.assetName;
                            }
                        );
                        if (tp == null)
                        {
                            Debug.LogError("InitRoles|出错|tp==null|" + tableItem.assetName + "|npcleixingbiaozhi=" + tableItem.npcleixingbiaozhi);
                        }
                        SmallBoss smallBoss = new SmallBoss(roleCollection, i + 1, entity.id, tableItem.assetName,
                            (ElementType)roleinfo.yuansushuxing, (EnergyType)tp.shanghaiType);
                        smallBoss.SetPosition(pos);
                        smallBoss.InitHpValue(tableItem.attrShengmingshangxian, tableItem.attrShengmingshangxian);
                        smallBoss.GetDamageProperty().OnInitSharedDamagePerproty(tableItem);
                        smallBoss.GetSkillManager().OnInitSkillManager(smallBoss, null);
                        smallBoss.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                        smallBoss.InitMPValue();
                        role = smallBoss;
                    }
                    else
                    {
                        TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy
                        (
                            (item) =>
                            {
                                return item.assetName == tableItem.assetName;
                            }
                        );
                        if (roleinfo == null)
                        {
                            Debug.LogError("InitRoles|出错|tp==null|" + tableItem.assetName + "|npcleixingbiaozhi=" + tableItem.npcleixingbiaozhi);
                        }
                        Boss boss = new Boss(roleCollection, i + 1, entity.id, tableItem.assetName,
                            (ElementType)roleinfo.yuansushuxing, (EnergyType)tableItem.shanghaiLeixing);
                        boss.SetPosition(pos);
                        boss.InitHpValue(tableItem.attrShengmingshangxian, tableItem.attrShengmingshangxian);
                        boss.GetDamageProperty().OnInitSharedDamagePerproty(tableItem);
                        boss.GetSkillManager().OnInitSkillManager(boss, null);
                        boss.InitMPValue();
                        boss.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                        role = boss;
                    }

                    // ey is in degrees. Forward is (sin, 0, cos) in the XZ plane: 0° gives (0,0,1)
                    // and 90° gives (1,0,0).
                    float ey = float.Parse(entity.ey, System.Globalization.CultureInfo.InvariantCulture) * Mathf.Deg2Rad;
                    Vector3 forward;
                    forward.x = Mathf.Sin(ey);
                    forward.y = 0;
                    forward.z = Mathf.Cos(ey);
                    role.SetForward(forward, false);
                    roleCollection.AddRole(role);
                }
            }
            catch (Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("Init Role :" + e.ToString() + "|StackTrace" + e.StackTrace);
                }
                Debug.LogException(e);
            }
        }

        /// <summary>
        /// Every id must exist in both the transformer table and the role-info table. A missing row
        /// skips only that id. All the SmallBosses share stats, HP and level from the single npc
        /// row infoId, and none gets a position or facing here.
        /// </summary>
        private void InitRoles(RoleCollection roleCollection, List<int> ids, int infoId)
        {
            for (int i = 0; i < ids.Count; i++)
            {
                int roleinfoId = ids[i];
                TtransformerPropertyinfo4Proto tp = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(roleinfoId);
                if (tp == null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("机甲信息不存在TtransformerPropertyinfo4Proto=" + roleinfoId);
                    }
                    continue;
                }
                TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(roleinfoId);
                if (roleinfo == null)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("机甲信息不存在TfightRoleinfo4Proto=" + roleinfoId);
                    }
                    continue;
                }

                SmallBoss smallBoss = new SmallBoss(roleCollection, i + 1, infoId, roleinfo.assetName,
                    (ElementType)roleinfo.yuansushuxing, (EnergyType)tp.shanghaiType);
                // The same infoId row is looked up again on each pass. Its level is passed as int
                // and its zhanlishuzhi as the power value.
                TblfightNpcinfo4Proto tableItem = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(infoId);
                smallBoss.GetDamageProperty().OnInitSharedDamagePerproty(smallBoss, tableItem, (int)tableItem.dengji, tableItem.zhanlishuzhi);
                smallBoss.GetSkillManager().OnInitSkillManager(smallBoss, null);
                smallBoss.InitHpValue(tableItem.attrShengmingshangxian, tableItem.attrShengmingshangxian);
                smallBoss.InitMPValue();
                smallBoss.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                roleCollection.AddRole(smallBoss);
            }
        }

        /// <summary>
        /// Needs three rows: the npc row for bossId, a role-info row with the same asset name, and
        /// the limit-test attribute row infoId. Any missing row logs and returns without adding a
        /// boss. The boss uses bossId both as role id and as info id.
        /// </summary>
        private void InitRoles4Trail(RoleCollection roleCollection, int bossId, int infoId)
        {
            TblfightNpcinfo4Proto tnp = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(bossId);
            if (tnp == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("机甲信息不存在TfightNpcinfo4Proto=" + bossId);
                }
                return;
            }
            TblfightRoleinfo4Proto trp = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(
                (t) =>
                {
                    return t.assetName == tnp.assetName;
                }
                );
            if (trp == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("机甲信息不存在TfightNpcskillinfo4Proto=" + tnp.assetName);
                }
                return;
            }
            TlimittestBossattribute4Proto tableItem = TlimittestBossattribute4ProtoArrayCsvHelper.GetById(infoId);
            if (tableItem == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("机甲信息不存在TlimittestBossattribute4Proto=" + infoId);
                }
                return;
            }
            Boss boss = new Boss(roleCollection, bossId, bossId, tnp.assetName,
                (ElementType)tnp.yuansubiaozhi, (EnergyType)(tnp.shanghaiLeixing == 1 ? 1 : 2));
            boss.InitHpValue(tableItem.attrShengmingshangxian, tableItem.attrShengmingshangxian);
            boss.GetDamageProperty().OnInitSharedDamagePerproty(tableItem, tableItem.bossLevel, tableItem.zhanlishuzhi);
            boss.GetSkillManager().OnInitSkillManager(boss, null);
            boss.InitMPValue();
            boss.InitSpeed(trp.runSpeed, trp.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
            roleCollection.AddRole(boss);
        }

        /// <summary>
        /// Same lookups as the trial boss, but current HP comes from the server while max HP comes
        /// from the npc row. For example, bossHp 500000 against a max of 2000000 starts the boss at
        /// a quarter of its health.
        /// </summary>
        private void InitRoles4ArmyBoss(RoleCollection roleCollection, int bossId, long bossHp)
        {
            TblfightNpcinfo4Proto tnp = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(bossId);
            if (tnp == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("机甲信息不存在TtransformerPropertyinfo4Proto=" + bossId);
                }
                return;
            }
            TblfightRoleinfo4Proto trp = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(
                (t) =>
                {
                    return t.assetName == tnp.assetName;
                }
                );
            if (trp == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("机甲信息不存在TfightRoleinfo4Proto=" + bossId);
                }
                return;
            }

            Boss boss = new Boss(roleCollection, bossId, bossId, tnp.assetName,
                (ElementType)tnp.yuansubiaozhi, (EnergyType)(tnp.shanghaiLeixing == 1 ? 1 : 2));
            boss.InitHpValue(bossHp, tnp.attrShengmingshangxian);

            boss.GetDamageProperty().OnInitSharedDamagePerproty(boss, tnp, (int)tnp.dengji, tnp.zhanlishuzhi);
            boss.GetSkillManager().OnInitSkillManager(boss, null);
            boss.InitMPValue();
            boss.InitSpeed(trp.runSpeed, trp.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
            // This state dump is logged at error level whenever error logging is enabled, on every
            // army-boss setup.
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("crtHp :" + bossHp + "|maxHp :" + tnp.attrShengmingshangxian);
            }
            roleCollection.AddRole(boss);
        }

        /// <summary>
        /// Turns a player's mecha data into a Boss. HP comes from the mecha's max-HP attribute, and
        /// damage from its attributes, level and fight value. Speed is set only when a big-boss
        /// attribute row matches the boss level, so without one InitSpeed is never called here.
        /// </summary>
        private void InitRoles4BossFight(RoleCollection roleCollection, MechaInfo4Fight mechaInfo)
        {
            int monsterId = mechaInfo.mechaId;
            TblfightNpcinfo4Proto tnp = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(monsterId);
            if (tnp == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("机甲信息不存在TfightRoleinfo4Proto=" + monsterId);
                }
                return;
            }
            TblfightRoleinfo4Proto trp = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(
                (t) =>
                {
                    return t.assetName == tnp.assetName;
                }
                );
            Boss boss = new Boss(roleCollection, monsterId, monsterId, tnp.assetName,
                (ElementType)tnp.yuansubiaozhi, (EnergyType)(tnp.shanghaiLeixing == 1 ? 1 : 2));

            // Current and max HP are both taken from the same attribute value, so the boss starts
            // at full health.
            long stdHp = LogicUtils.GetStatVal(mechaInfo.attrInfos, MechaAttributeType.ATTR_SHENGMINGSHANGXIAN);
            boss.InitHpValue(stdHp, stdHp);

            boss.GetDamageProperty().OnInitSharedDamagePerproty(boss, mechaInfo.attrInfos, mechaInfo.level, mechaInfo.fightValue);
            boss.GetSkillManager().OnInitSkillManager(boss, null);
            boss.InitMPValue();

            TimbigbossBossattribute4Proto timbigbossBossattribute4Proto = TimbigbossBossattribute4ProtoArrayCsvHelper.GetBy(_table => boss.GetRoleLevel() == _table.bossLevel);
            if (timbigbossBossattribute4Proto != null)
            {
                // Base speed is scaled by the level row's factor. For example, runSpeed 4 and
                // jichuyidongsudu 1.25 give 5, and the max is 5 times the global
                // "jipaosuduxianzhi4Boss".
                float runSpeed = trp.runSpeed * timbigbossBossattribute4Proto.jichuyidongsudu;
                boss.InitSpeed(runSpeed, runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi4Boss"));
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("初始化角色战力数值属性的原始信息为：zhandouli=" + mechaInfo.fightValue + StringUtil.toXML(mechaInfo));
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("初始化角色战力数值属性的初始信息为：" + boss.GetDamageProperty());
            }
            roleCollection.AddRole(boss);
        }

        /// <summary>
        /// Lists roleId and current HP for the mechas of a collection. A null collection gives an
        /// empty list. The two methods below return the remaining HP percentage and the damage in
        /// the same shape.
        /// </summary>
        internal List<IntIntMapEntry> GetRoleCollectionIdHPMap(RoleCollection roleCollection)
        {
            List<IntIntMapEntry> ret = new List<IntIntMapEntry>();
            if (roleCollection != null)
            {
                int roleCount = roleCollection.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    Role role = roleCollection.GetRoleByIndex(j);
                    // Only mecha roles are included. HP is narrowed to int, so values above
                    // int.MaxValue wrap.
                    if (role.GetRoleType() == RoleType.Mecha)
                    {
                        IntIntMapEntry entity = new IntIntMapEntry()
                        {
                            key = role.roleId,
                            value = (int)role.GetHpValue(),
                        };
                        ret.Add(entity);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Normalized HP times 100, truncated. A value of 0.456 becomes 45, and a living mecha
        /// below 1% reports 0.
        /// </summary>
        internal List<IntIntMapEntry> GetRoleCollectionIdLeftHPMap(RoleCollection roleCollection)
        {
            List<IntIntMapEntry> ret = new List<IntIntMapEntry>();
            if (roleCollection != null)
            {
                int roleCount = roleCollection.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    Role role = roleCollection.GetRoleByIndex(j);
                    if (role.GetRoleType() == RoleType.Mecha)
                    {
                        IntIntMapEntry entity = new IntIntMapEntry()
                        {
                            key = role.roleId,
                            value = (int)(role.GetNormailzeHp() * 100),
                        };
                        ret.Add(entity);
                    }
                }
            }
            return ret;
        }
        internal List<IntIntMapEntry> GetRoleCollectionIdDamageMap(RoleCollection roleCollection)
        {
            List<IntIntMapEntry> ret = new List<IntIntMapEntry>();
            if (roleCollection != null)
            {
                int roleCount = roleCollection.GetRoleCount();
                for (int j = 0; j < roleCount; j++)
                {
                    Role role = roleCollection.GetRoleByIndex(j);
                    if (role.GetRoleType() == RoleType.Mecha)
                    {
                        IntIntMapEntry entity = new IntIntMapEntry()
                        {
                            key = role.roleId,
                            value = role.GetDamage(),
                        };
                        ret.Add(entity);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// The first pass sums the fight values of all valid entries. That team total, not each
        /// mecha's own value, goes to every mecha's damage property. For example, 1000, 2000 and
        /// 3000 give 6000 for each. Entries skipped later for missing table rows still count toward
        /// the total.
        /// </summary>
        private void InitRoles(RoleCollection roleCollection, List<MechaInfo4Fight> mechaInfo4Fights)
        {
            long zhanLi = 0L;
            for (int i = 0; i < mechaInfo4Fights.Count; i++)
            {
                MechaInfo4Fight mechaInfo = mechaInfo4Fights[i];
                if (mechaInfo != null && mechaInfo.mechaId > 0)
                {
                    zhanLi += mechaInfo.fightValue;
                }
            }
            for (int i = 0; i < mechaInfo4Fights.Count; i++)
            {
                MechaInfo4Fight mechaInfo = mechaInfo4Fights[i];
                if (mechaInfo != null && mechaInfo.mechaId > 0)
                {
                    TtransformerPropertyinfo4Proto tp = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaInfo.mechaId);
                    if (tp == null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("机甲信息不存在TtransformerPropertyinfo4Proto=" + mechaInfo.mechaId);
                        }
                        continue;
                    }
                    TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(mechaInfo.mechaId);
                    if (roleinfo == null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("机甲信息不存在TfightRoleinfo4Proto=" + mechaInfo.mechaId);
                        }
                        continue;
                    }

                    // Role id and info id are both the mecha id, so two entries with the same
                    // mechaId in one list produce roles with equal ids.
                    Mecha mecha = new Mecha(roleCollection, mechaInfo.mechaId, mechaInfo.mechaId, tp.modelName,
                        (ElementType)tp.propType, (EnergyType)(tp.shanghaiType == 1 ? 1 : 2));

                    mecha.GetDamageProperty().OnInitSharedDamagePerproty(mecha, mechaInfo.attrInfos, mechaInfo.level, zhanLi);

                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("初始化角色战力数值属性的原始信息为：zhandouli=" + zhanLi + StringUtil.toXML(mechaInfo));
                    }
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("初始化角色战力数值属性的初始信息为：" + mecha.GetDamageProperty());
                    }

                    // The server data is attached before the skill manager is set up. HP then uses
                    // the server's current and max values, so a damaged mecha enters the fight
                    // damaged.
                    mecha.dataFromServer = mechaInfo;

                    mecha.GetSkillManager().OnInitSkillManager(mecha, mechaInfo);
                    mecha.InitHpValue(mechaInfo.crtHp, mechaInfo.maxHp);
                    mecha.InitMPValue();
                    mecha.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                    roleCollection.AddRole(mecha);
                }
                else if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("MechaInfo4Fight信息不存在");
                }
            }
        }
        /// <summary>
        /// Same two passes as the overload above, but each mecha's damage stats and full HP come
        /// from the boss npc row. bossId is stamped on each mecha. If that row is missing, every
        /// mecha is skipped.
        /// </summary>
        private void InitRoles(RoleCollection roleCollection, List<MechaInfo4Fight> mechaInfo4Fights, int bossId)
        {
            long zhanLi = 0L;
            for (int i = 0; i < mechaInfo4Fights.Count; i++)
            {
                MechaInfo4Fight mechaInfo = mechaInfo4Fights[i];
                if (mechaInfo != null && mechaInfo.mechaId > 0)
                {
                    zhanLi += mechaInfo.fightValue;
                }
            }
            for (int i = 0; i < mechaInfo4Fights.Count; i++)
            {
                MechaInfo4Fight mechaInfo = mechaInfo4Fights[i];
                if (mechaInfo != null && mechaInfo.mechaId > 0)
                {
                    TblfightNpcinfo4Proto bossInfo = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(bossId);
                    if (bossInfo == null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("机甲信息不存在TtransformerPropertyinfo4Proto=" + mechaInfo.mechaId);
                        }
                        continue;
                    }

                    TtransformerPropertyinfo4Proto tp = TtransformerPropertyinfo4ProtoArrayCsvHelper.GetById(mechaInfo.mechaId);
                    if (tp == null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("机甲信息不存在TtransformerPropertyinfo4Proto=" + mechaInfo.mechaId);
                        }
                        continue;
                    }
                    TblfightRoleinfo4Proto roleinfo = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(mechaInfo.mechaId);
                    if (roleinfo == null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("机甲信息不存在TfightRoleinfo4Proto=" + mechaInfo.mechaId);
                        }
                        continue;
                    }

                    Mecha mecha = new Mecha(roleCollection, mechaInfo.mechaId, mechaInfo.mechaId, tp.modelName,
                        (ElementType)tp.propType, (EnergyType)(tp.shanghaiType == 1 ? 1 : 2));
                    mecha.bossId = bossId;

                    mecha.GetDamageProperty().OnInitSharedDamagePerproty(bossInfo, zhanLi);
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("初始化角色战力数值属性的原始信息为：zhandouli=" + zhanLi + StringUtil.toXML(mechaInfo));
                    }
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("初始化角色战力数值属性的初始信息为：" + mecha.GetDamageProperty());
                    }

                    mecha.dataFromServer = mechaInfo;

                    mecha.GetSkillManager().OnInitSkillManager(mecha, mechaInfo);
                    mecha.InitHpValue(bossInfo.attrShengmingshangxian, bossInfo.attrShengmingshangxian);
                    mecha.InitMPValue();
                    mecha.InitSpeed(roleinfo.runSpeed, roleinfo.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                    roleCollection.AddRole(mecha);
                }
                else if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("MechaInfo4Fight信息不存在");
                }
            }
        }

        /// <summary>
        /// Ids of 0 or below, ids with no table row, and unknown condition types are skipped.
        /// historyPassed is true when the id appears in finished. The resulting list replaces the
        /// manager's list even when it is empty.
        /// </summary>
        public void InitPkStarConfition(List<int> starRequest, List<int> finished)
        {
            List<BLPkStarCondition> pkStarConditionList = new List<BLPkStarCondition>();
            if (0 < starRequest.Count)
            {
                for (int i = 0; i < starRequest.Count; i++)
                {
                    int id = starRequest[i];
                    if (0 < id)
                    {
                        TpveStarrequst4Proto proto = TpveStarrequst4ProtoArrayCsvHelper.GetById(id);
                        if (proto != null)
                        {
                            BLPkStarCondition pkStarCondition = getPkStarCondition(proto.conditionId, proto.canshu1, proto.canshu2);
                            if (pkStarCondition != null)
                            {
                                pkStarCondition.historyPassed = finished.Contains(id);
                                // conditionId is overwritten with the star-request id, not the
                                // condition type, so it matches the ids in the finished list.
                                pkStarCondition.conditionId = id;
                                pkStarCondition.conditionDesc = proto.conditionIntro;
                                pkStarConditionList.Add(pkStarCondition);
                            }
                        }
                    }
                }
            }
            PkLogicManager.GetInstance().pkStarConditionList = pkStarConditionList;
        }

        /// <summary>
        /// Maps a condition type (1-13) to a condition object. param1 is the limit for most types.
        /// param2 is used only by types 8 (cast to ElementType), 10 (1 means Physics, anything else
        /// Energy), 11 and 13. Unknown types are logged and return null.
        /// </summary>
        public BLPkStarCondition getPkStarCondition(int type, int param1, int param2)
        {
            if (type == 1)
            {
                return new BLPkWinStarCondition();
            }
            else if (type == 2)
            {
                return new BLPkDieCountStarCondition();
            }
            else if (type == 3)
            {
                return new BLPkTimeLimitStarCondition()
                {
                    timeLimit = param1
                };
            }
            else if (type == 4)
            {
                return new BLPkAliveCountStarCondition()
                {
                    aliveCountLimit = param1
                };
            }
            else if (type == 5)
            {
                return new BLPkUseBigSkillStarCondition()
                {
                    timesLimit = param1
                };
            }
            else if (type == 6)
            {
                return new BLPkUseSkillStarCondition()
                {
                    timesLimit = param1
                };
            }
            else if (type == 7)
            {
                return new BLPkComboHitStarCondition()
                {
                    hitLimit = param1
                };
            }
            else if (type == 8)
            {
                return new BLPkElementTypeStarCondition()
                {
                    countLimit = param1,
                    elementType = (ElementType)param2
                };
            }
            else if (type == 9)
            {
                return new BLPkDiffElementTypeStarCondition()
                {
                    diffTypeCount = param1
                };
            }
            else if (type == 10)
            {
                return new BLPkEnergyTypeStarCondition()
                {
                    countLimit = param1,
                    energyType = param2 == 1 ? EnergyType.Physics : EnergyType.Energy
                };
            }
            else if (type == 11)
            {
                return new BLPkTimeKillLimitStarCondition()
                {
                    timeLimit = param1,
                    atleastKillCount = param2
                };
            }
            else if (type == 12)
            {
                return new BLPkDamageTimesStarCondition()
                {
                    limit = param1
                };
            }
            else if (type == 13)
            {
                return new BLPkDurationKillLimitStarCondition()
                {
                    timeLimit = param1,
                    durationKillMinCount = param2
                };
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("星级ID填写错误: " + type);
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up "&lt;scene&gt;/BornPos/BornPos&lt;r&gt;/&lt;s&gt;" in the active scene. Rank 0
        /// is treated as 1. Blue uses child 1 and red uses child 2, and isReverse swaps them. For
        /// example, rank 3 unreversed in scene X gives "X/BornPos/BornPos3/1" for blue. A missing
        /// object gives the origin without the offset.
        /// </summary>
        protected static Vector3 GetBLueBornPosition(int rank, bool isReverse, Vector3 offset)
        {
            int r = (rank == 0 ? 1 : rank);
            int s = isReverse ? 2 : 1;
            GameObject gameObject = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + r + "/" + s);
  
            if (gameObject)
            {
                return gameObject.transform.position + offset;
            }
            return new Vector3(0, 0, 0);
        }

        protected static Vector3 GetRedBornPosition(int rank, bool isReverse, Vector3 offset)
        {
            int r = (rank == 0 ? 1 : rank);
            int s = isReverse ? 1 : 2;
            GameObject gameObject = GameObject.Find(SceneManager.GetActiveScene().name + "/BornPos/BornPos" + r  + "/" + s);
  
            if (gameObject)
            {
                return gameObject.transform.position + offset;
            }
            return new Vector3(0, 0, 0);
        }

        /// <summary>
        /// Each warning id with a table row is added to the tip manager. Unknown ids are skipped. A
        /// trap warning also sets the trap cycle time from its trigger parameter, so the last trap
        /// id in the list wins.
        /// </summary>
        public static void InitWaningTips(List<int> warnRemind)
        {
            List<int> intIds = warnRemind;
            for (int i = 0; i < intIds.Count; i++)
            {
                TwarnmechanismWarn4Proto warnProto = TwarnmechanismWarn4ProtoArrayCsvHelper.GetById(intIds[i]);
                if (warnProto != null)
                {
                    if (warnProto.warnType == (int)WarningType.Trap)
                    {
                        PkLogicManager.GetInstance().trapShowCycleTime = warnProto.triggerParameter;
                    }
                    PkLogicManager.GetInstance().warningTipManager.AddTips(
                        (WarningType)warnProto.warnType,
                        warnProto.warnDescribe,
                        warnProto.triggerParameter,
                        warnProto.warnStopTime
                        );
                }
            }
        }

        /// <summary>
        /// Enables the AI brain of every role in collections of the given camp. Roles without a
        /// brain are skipped.
        /// </summary>
        protected virtual void EnableRoleCollectionAI(PkLogicManager pkLogicManager, RoleCollectionType roleCollectionType)
        {
            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleColloection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (roleColloection.collectionType == roleCollectionType)
                {
                    int roleCount = roleColloection.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role role = roleColloection.GetRoleByIndex(j);
                        if (role.aiBrain != null)
                        {
                            role.aiBrain.Enable();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A default of 100 for every mode. Subclasses override it.
        /// </summary>
        public virtual int GetMonsterHatredProbability()
        {
            return 100;
        }

        /// <summary>
        /// A positive global override wins: 1 means simple effects and any other positive value
        /// means none. Otherwise the flag is read once from the config row and cached, so later
        /// changes to the low-device flag are not seen. With no matching row the cache stays -1,
        /// the method returns false, and the table is searched again next time.
        /// </summary>
        public virtual bool NeedUseSimpleEffect()
        {
            if (GecaoshoulieGameManager.needUseSimpleEffect > 0)
            {
                return GecaoshoulieGameManager.needUseSimpleEffect == 1;
            }
            if (needUseSimpleEffect < 0)
            {
                string fightname = this.GetFightClassName();
                TblfightFightclasscfg4Proto t = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy((s) => { return s.pkFightClassName == fightname; });
                if (t != null)
                {
                    if (GecaoshoulieGameManager.isLowerDevice)
                    {
                        // On a low-end device the two table flags are combined with OR, so simple
                        // effects are used when either of them is 1. For example, force=1 and
                        // low=0 gives 1, and force=1 and low=1 also gives 1. This assumes both flags
                        // are 0 or 1.
                        needUseSimpleEffect = (t.forceUseSimplePkEffect | t.useSimplePkEffectByLowMobile);
                    }
                    else
                    {
                        needUseSimpleEffect = t.forceUseSimplePkEffect;
                    }
                }
            }
            return needUseSimpleEffect == 1;
        }

        /// <summary>
        /// Collects the frame count and the start and end server times from the logic clock, then
        /// one entry per collection with zoneId &gt; 0. Chapter batch collections (zone 0) are
        /// therefore left out. Roles that DpsTool cannot convert are omitted.
        /// </summary>
        public PKFight4DpsInfo GetPKFight4DpsInfo()
        {
            PKFight4DpsInfo pkFight4DpsInfo = new PKFight4DpsInfo();
            PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
            pkFight4DpsInfo.endFrameIndex = LogicTime.GetCurrent().frameCount;
            pkFight4DpsInfo.pkStartTimeMillis = LogicTime.GetCurrent().startServerTime;
            pkFight4DpsInfo.pkEndTimeMillis = LogicTime.GetCurrent().endServerTime;

            int roleCollectionCount = pkLogicManager.GetRoleCollectionCount();
            for (int i = 0; i < roleCollectionCount; i++)
            {
                RoleCollection roleCollection = pkLogicManager.GetRoleCollectionByIndex(i);
                if (0 < roleCollection.zoneId)
                {
                    PKRoleCollection4DpsInfo roleCollection4DpsInfo = new PKRoleCollection4DpsInfo();
                    roleCollection4DpsInfo.zoneId = roleCollection.zoneId;
                    roleCollection4DpsInfo.collectionId = roleCollection.collectionId;
                    pkFight4DpsInfo.roleCollections.Add(roleCollection4DpsInfo);
                    int roleCount = roleCollection.GetRoleCount();
                    for (int j = 0; j < roleCount; j++)
                    {
                        Role role = roleCollection.GetRoleByIndex(j);
                        PKRole4DpsInfo pkRole4DpsInfo = DpsTool.toPKRole4DpsInfo(role);
                        if (pkRole4DpsInfo != null)
                        {
                            roleCollection4DpsInfo.roles.Add(pkRole4DpsInfo);
                        }
                    }
                }
            }
            return pkFight4DpsInfo;
        }

        /// <summary>
        /// Not cached: the config table is searched on every call. A missing row disables assistant
        /// skills, and any positive enableassisskill enables them.
        /// </summary>
        public bool EnableAssistantSkill()
        {
            string fightname = this.GetFightClassName();
            TblfightFightclasscfg4Proto t = TblfightFightclasscfg4ProtoArrayCsvHelper.GetBy((s) => { return s.pkFightClassName == fightname; });
            if (t != null)
            {
                return 0 < t.enableassisskill;
            }
            return false;
        }
    }
}
