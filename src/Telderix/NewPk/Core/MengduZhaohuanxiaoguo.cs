/*
 * A summon skill effect for a boss. Its settings come from the mengduSet config. The constructor
 * builds every batch of summoned monsters up front: each batch is a role collection registered
 * with PkLogicManager, and each monster is registered with the boss. Every OnEnter activates the
 * oldest unused batch after placing its monsters at random points around the caster. Once all
 * batches are used, further casts summon nothing. Summoned monsters get the caster's max HP times
 * monsterDamageFactor, and the same factor as their damage percentage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Telderix.GameBean;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 萌毒召唤
    /// </summary>
    public class MengduZhaohuanxiaoguo : AdvancedSkillEffect
    {
        /// <summary>
        /// 召唤怪物的id
        /// </summary>
        public int callId = 50001;
        /// <summary>
        /// 召唤数量
        /// </summary>
        public int callCount = 2;
        /// <summary>
        /// 召唤物和boss伤害比例
        /// </summary>
        public float monsterDamageFactor = 0.3f;
        /// <summary>
        /// 召唤范围
        /// </summary>
        public Vector2 callRange;

        /// <summary>
        /// The number of batches built, which caps how many casts summon. The constructor
        /// overwrites it from config.
        /// </summary>
        public int maxBatch = 10;

        Boss boss;

        //缓存批次
        List<RoleCollection> cachedBatches = new List<RoleCollection>();

        public const int xiaoguoId = 186;
        public MengduZhaohuanxiaoguo(Role role, Skill skill, SkillTriggerBase skillTrigger) : base(role, skill, skillTrigger)
        {
            // This is null when the caster is not a Boss.
            boss = role as Boss;
            thisRole = role;
            callId = ConfigData.GetInstance().mengduSet.callId;
            callCount = ConfigData.GetInstance().mengduSet.callCount;
            maxBatch = ConfigData.GetInstance().mengduSet.callCountMax;
            callRange.x = ConfigData.GetInstance().mengduSet.callRangeMin;
            callRange.y = ConfigData.GetInstance().mengduSet.callRangeMax;
            monsterDamageFactor = ConfigData.GetInstance().mengduSet.damageFacter;

            // Example: callCountMax 10 and callCount 2 build 20 monsters when the effect is
            // constructed.
            for (int i = 0; i < maxBatch; i++)
            {
                var zoneId = thisRole.roleCollection.zoneId;
                var id = LogicUtils.GetValidateCollectionId(zoneId);
                BatchRoleCollection batchRoleCollection = new BatchRoleCollection(
                    zoneId,
                    id,
                    thisRole.roleCollection.level,
                    thisRole.roleCollection.collectionType
                );
                // The batch gets a BossCall activator and is added to the manager, but stays
                // inactive until CallMonsters calls OnActive.
                batchRoleCollection.OnInitActivator(new RoleCollectionActivator(batchRoleCollection, RoleCollectionActiveType.BossCall, 0, 0f, string.Empty));
                InitRoles(batchRoleCollection);
                PkLogicManager.GetInstance().AddRoleCollection(batchRoleCollection);
                batchRoleCollection.isZhaohuanguais = true;
                cachedBatches.Add(batchRoleCollection);
            }
        }

        public override void OnEnter()
        {
            CallMonsters();
        }
        
        public override void OnExit()
        {           
		}
        public override void OnUpdate(float deltaTime)
        {            
		}

        void CallMonsters()
        {
            // Does nothing once every cached batch has been used.
            if (0 < cachedBatches.Count)
            {
                var batchRoleCollection = cachedBatches[0];
                for (int j = 0; j < batchRoleCollection.GetRoleCount(); j++)
                {                    
                    var newRole = batchRoleCollection.GetRoleByIndex(j);
                    // Each monster is positioned before its forward is computed, because
                    // GetForward uses the new position.
                    newRole.SetPosition(GetPosition());
                    newRole.SetForward(GetForward(newRole.GetPosition()));
                }
                
                // The batch is activated only after all its monsters have been placed.
                batchRoleCollection.OnActive();
                // Batches are used oldest first and removed, so none is activated twice.
                cachedBatches.RemoveAt(0);
            }                      
		}

        void InitRoles(RoleCollection roleCollection)
        {
            for (int i = 0; i < callCount; i++)
            {
                //怪物id
                TblfightNpcinfo4Proto tbl = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(callId);

                //创建怪物
                Monster monster = new Monster(roleCollection, i + 1, callId, tbl.assetName, (ElementType)tbl.yuansubiaozhi, (EnergyType)tbl.shanghaiLeixing);
                //npc伤害属性
                monster.GetDamageProperty().OnInitSharedDamagePerproty(tbl);
                    
                //NPC技能管理器
                monster.GetSkillManager().OnInitSkillManager(monster);
                // Truncated to long. Example: max HP 100000 and factor 0.3 give 30000.
                long hp = (long)(thisRole.hpValue.maxValue * monsterDamageFactor);
                monster.InitHpValue(hp, hp);
                monster.InitMPValue();
                monster.SetDamagePercentage(monsterDamageFactor);
                //速度 + 吉跑速度限制
                monster.InitSpeed(tbl.runSpeed, tbl.runSpeed * ConfigUtils.GetGlobalValue("jipaosuduxianzhi"));
                                             
                //赋AI设定
                monster.aiBrain.Enable();                
                // A placeholder spot at the caster; CallMonsters moves the monster again when the
                // batch is activated.
                monster.SetPosition(thisRole.GetPosition());

                roleCollection.AddRole(monster);
                boss.AddZhaoHuanGuai(monster);
            }
         }

        Vector3 GetPosition()
        {            
            // A random point between callRange.x and callRange.y from the caster, with its y set
            // to zero.
            return LogicUtils.GetRandomPoint(thisRole, 45, callRange.x, callRange.y, RandomKey.MonsterCall).ZeroY();
        }

        Vector3 GetForward(Vector3 position)
        {           
            // When the boss's AI has a target, every summon faces the caster-to-target direction.
            // Otherwise each faces from the caster toward its own spawn point.
            if(thisRole.aiBrain.targetRole != null)
            {
                return (thisRole.aiBrain.targetRole.GetPosition() - thisRole.GetPosition()).ZeroYNormal();
            }
            return (position - thisRole.GetPosition()).ZeroYNormal();
        }
    }
}
