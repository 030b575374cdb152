/*
 * Manages pickup bottles during a fight: HP and MP bottles that monsters drop, energy balls from
 * energy columns, and ranked-season energy bottles. GenBottles fills a table from fight batch
 * data, keyed by batch number and then by the monster's index within that batch.
 * Init4RankingSeason builds the ranked bottles from config. When DropBottle is called for a role,
 * it moves that role's bottle, or an energy column's balls, into the dropped list. Each OnUpdate
 * ticks the ranked and dropped bottles, then lets eligible main roles touch and drink landed
 * dropped bottles. A drunk bottle leaves a null slot, which Add2DroppedList reuses.
 */
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pk;
using System;
using net.telderix.gecaoshoulie.mgameproto.pve;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class PkBottleManager
    {
        // 关卡ID（从1开始）-[怪物序号（从索引0开始）:（血/蓝瓶）]
        private Dictionary<int, Dictionary<int, BLBottle>> bottles = new Dictionary<int, Dictionary<int, BLBottle>>();
        //回血回蓝瓶仅作为为掉落物出现，无生存判断，无自动回血回蓝工能

        private List<BLBottle> droppedBottles = new List<BLBottle>();

        /// <summary>
        /// Built by Init4RankingSeason and ticked every OnUpdate, but OnUpdate never runs a pickup
        /// test on these; only droppedBottles are checked for contact.
        /// </summary>
        public List<BLRankedGameBottle> rankedGameBottles = new List<BLRankedGameBottle>();

        public PkBottleManager() { }

        /// <summary>
        /// No static field of its own: the instance is read from PkLogicManager's singleton, so it
        /// is always the manager owned by the current PkLogicManager.
        /// </summary>
        public static PkBottleManager GetInstance()
        {
            return PkLogicManager.GetInstance().pkBottleManager;
        }

        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("PkBottleManager.OnUpdate");
            if (0 < rankedGameBottles.Count)
            {
                for (int i = 0; i < rankedGameBottles.Count; i++)
                {
                    rankedGameBottles[i].OnUpdate(deltaTime);
                }
            }

            // Count includes null slots left by earlier pickups, so this pass runs while any slot
            // exists, even if every slot is empty.
            if (0 < droppedBottles.Count)
            {
                for (int i = 0; i < droppedBottles.Count; i++)
                {
                    BLBottle bottle = droppedBottles[i];
                    // Slots are nulled when a bottle is drunk, so null entries are expected here
                    // and are skipped.
                    if (bottle != null)
                    {
                        bottle.OnUpdate(deltaTime);
                    }
                }

                //检测碰撞
                PkLogicManager pk = PkLogicManager.GetInstance();
                for (int i = 0; i < pk.GetRoleCollectionCount(); i++)
                {
                    RoleCollection rc = pk.GetRoleCollectionByIndex(i);
                    // Collections whose state machine is inactive cannot pick up bottles.
                    if (!rc.stateMachine.IsActived())
                        continue;

                    // The side allowed to pick up depends on the fight type: only Camp02
                    // collections in BOSS fights, only Camp01 collections otherwise.
                    if (pk.fightClass.GetFightType() == FightType.BOSS)
                    {
                        if (rc.collectionType != RoleCollectionType.Camp02)
                            continue;
                    }
                    else
                    {
                        if (rc.collectionType != RoleCollectionType.Camp01)
                            continue;
                    }
                    // Only the collection's main role is tested for contact; other roles in the
                    // collection never pick up bottles.
                    Role myRole = rc.GetMainRole();
                    if (myRole == null)
                        continue;

                    // Main roles that are not fightable skip the whole bottle scan.
                    if (myRole.stateMachine.IsFightable())
                    {
                        for (int j = 0; j < droppedBottles.Count; j++)
                        {
                            BLBottle bottle = droppedBottles[j];
                            if (bottle == null)
                                continue;

                            // A bottle that reports IsFlying cannot be picked up yet. Contact is
                            // tested against the role's radius.
                            if (!bottle.IsFlying() && bottle.TouchBottle(myRole, myRole.GetRadius()))
                            {
                                bottle.DrinkBottle(myRole);
                                // The slot is nulled rather than removed so that indexes stay
                                // valid while the loop runs and Add2DroppedList can reuse the
                                // slot. The list therefore never shrinks.
                                droppedBottles[j] = null;
                            }
                        }
                    }
                }
            }
            ProfileSample.EndSample();
        }
        /// <summary>
        /// Reads the ranked level config by id and creates one bottle per positive energy ball id
        /// that has an energy package config. The delay and interval lists go through
        /// LogicUtils.FixLength with the ball count before they are indexed by i.
        /// </summary>
        public void Init4RankingSeason(int configId)
        {
            TrankedgameRankedlevel4Proto rankedlevel4Proto = TrankedgameRankedlevel4ProtoArrayCsvHelper.GetById(configId);
            int count = rankedlevel4Proto.energyballs.Count;
            LogicUtils.FixLength(rankedlevel4Proto.energyballdelays, count);
            LogicUtils.FixLength(rankedlevel4Proto.energyballintervals, count);
            for (int i = 0; i < count; i++)
            {
                int energyballConfig = rankedlevel4Proto.energyballs[i];
                // Entries of zero or below mean no ball in that slot. So do ids that have no
                // package config; neither creates a bottle.
                if (0 < energyballConfig)
                {
                    TrankedgameEnergypackage4Proto rankedgameEnergypackage4Proto = TrankedgameEnergypackage4ProtoArrayCsvHelper.GetById(energyballConfig);
                    if (rankedgameEnergypackage4Proto != null)
                    {
                        BLRankedGameBottle rankedGameBottle = new BLRankedGameBottle();
                        rankedGameBottle.id = energyballConfig;
                        rankedGameBottle.value = rankedgameEnergypackage4Proto.nengliangzhi;
                        // Config stores these values scaled by 10000, for example 15000 → 1.5f.
                        rankedGameBottle.delay = rankedlevel4Proto.energyballdelays[i] * 0.0001f;
                        rankedGameBottle.interval = rankedlevel4Proto.energyballintervals[i] * 0.0001f;

                        TresBattlegoods4Proto goodsConfig = TresBattlegoods4ProtoArrayCsvHelper.GetById(rankedgameEnergypackage4Proto.battleGoodsId);
                        // With no battle goods config, SetPosition is not called and the bottle
                        // keeps whatever position it started with.
                        if (goodsConfig != null)
                        {
                            rankedGameBottle.SetPosition(new Vector3(goodsConfig.goodsPositionX, 0, goodsConfig.goodsPositionZ));
                        }
                        this.rankedGameBottles.Add(rankedGameBottle);
                    }
                }
            }
        }
        /// <summary>
        /// tableID selects the recovery amounts. Batch i is stored under key i + 1, and each drop
        /// entry j that is marked 1 (HP) or 2 (MP) becomes bottle j in that batch. Other marks
        /// produce no bottle. Dictionary.Add throws if a key i + 1 is already present.
        /// </summary>
        public void GenBottles(int tableID, List<FightBatchData> fightBatchData)
        {
            TdungeonrecoveryDungeonrecovery4Proto dungeonrecoveryDungeonrecovery4Proto = TdungeonrecoveryDungeonrecovery4ProtoArrayCsvHelper.GetById(tableID);
            if (dungeonrecoveryDungeonrecovery4Proto == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("表中无此ID ： " + tableID);
                }
                return;
            }

            for (int i = 0; i < fightBatchData.Count; i++)
            {
                FightBatchData fbd = fightBatchData[i];
                List<FightDropData> fdds = fbd.fightDropData;

                Dictionary<int, BLBottle> val = new Dictionary<int, BLBottle>();
                for (int j = 0; j < fdds.Count; j++)
                {
                    FightDropData fdd = fdds[j];
                    if (fdd.bottle == 1)
                    {
                        BLHpBottle bottle = new BLHpBottle();
                        // Recovery is stored scaled by 10000, for example hpRecover 2500 → value
                        // 0.25f.
                        bottle.value = dungeonrecoveryDungeonrecovery4Proto.hpRecover * 0.0001f;
                        val.Add(j, bottle);
                    }
                    else if (fdd.bottle == 2)
                    {
                        BLMpBottle bottle = new BLMpBottle();
                        bottle.value = dungeonrecoveryDungeonrecovery4Proto.magicRecover * 0.0001f;
                        val.Add(j, bottle);
                    }
                }

                // An empty inner dictionary is still stored when a batch has no bottles, so
                // DropBottle finds the batch but no index.
                bottles.Add(i + 1, val);
            }
        }
        /// <summary>
        /// Energy columns drop all of their balls. Any other role is looked up by its collection
        /// id, which matches the batch key from GenBottles, and by its index inside that
        /// collection, which matches drop index j.
        /// </summary>
        public void DropBottle(Role role)
        {
            if (role.GetRoleType() == RoleType.EnergyColumn)
            {
                // Each ball is dropped at the column's current position and queued. The column's
                // own list is not cleared here.
                List<BLEnergyBottle> listEnergyBalls = (role as EnergyColumn).energyBalls;
                for (int i = 0; i < listEnergyBalls.Count; i++)
                {
                    BLEnergyBottle energyBall = listEnergyBalls[i];
                    energyBall.DropBottle(role.GetPosition());
                    this.Add2DroppedList(energyBall);
                }
            }
            else
            {
                RoleCollection roleCollection = role.roleCollection;

                // Collections with no batch entry drop nothing.
                if (!bottles.ContainsKey(roleCollection.collectionId))
                    return;

                int roleIndex = -1;
                // The loop has no break, so if the role appeared more than once, the last matching
                // index would win.
                for (int i = 0; i < roleCollection.GetRoleCount(); i++)
                {
                    Role item = roleCollection.GetRoleByIndex(i);
                    if (item == role)
                    {
                        roleIndex = i;
                    }
                }

                if (0 <= roleIndex)
                {
                    Dictionary<int, BLBottle> val = bottles[roleCollection.collectionId];
                    BLBottle bottle = null;
                    // A missing index means this monster carries no bottle.
                    if (val.TryGetValue(roleIndex, out bottle))
                    {
                        if (BLDebug.isLog2FileEnable)
                        {
                            BLDebug.Log2File(role.name + " | Drop a bottle | " + bottle.GetType() + " | " + roleCollection.collectionId + " | " + roleIndex);
                        }
                        // The bottle stays in the table after it is dropped. Only the dropped list
                        // tracks that it is now in the world.
                        bottle.DropBottle(role.GetPosition());
                        this.Add2DroppedList(bottle);
                    }
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("走到了不应该走到的逻辑，角色的集合中不包含自己");
                    }
                }
            }
        }
        /// <summary>
        /// Fills the first null slot if one exists, otherwise appends. For example, [b1, null, b3]
        /// plus b4 becomes [b1, b4, b3].
        /// </summary>
        public void Add2DroppedList(BLBottle bottle)
        {
            for (int i = 0; i < this.droppedBottles.Count; i++)
            {
                if (this.droppedBottles[i] == null)
                {
                    this.droppedBottles[i] = bottle;
                    return;
                }
            }
            this.droppedBottles.Add(bottle);
        }
    }
}
