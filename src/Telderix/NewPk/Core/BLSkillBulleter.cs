/*
 * Launches a skill's bullets at set points of its progress and applies each bullet's hit effects
 * to the roles it reaches. The constructor looks up one bullet table row per bullet id and, for
 * each row, prepares its skill triggers and a BLBulletGroup pool sized to bulletNum. OnStart runs
 * at each skill start: it gives the triggers a fresh sequence number and clears the groups' hit
 * lists. OnUpdate fires each row once as skill progress crosses its launch time and ticks every
 * group. Bullets report hits through OnDamage, which applies that bullet's triggers.
 */
using System;
using System.Collections.Generic;
using UnityDebug = UnityEngine.Debug;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using net.telderix.common;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 发射子弹器
    /// </summary>
    public class BLSkillBulleter
    {
        public enum LaunchType
        {
            None,//默认
            Pingxing,//平行
            Shanxing,//扇行
        }

        Role thisRole;
        Skill thisSkill;

        List<float> _launchTimes;
        List<int> _bulletids;

        TblskillBulletinfo4Proto[] bulletInfos;
        List<SkillTrigger>[] skillTriggersArray;

        /// <summary>
        /// 发送序列
        /// </summary>
        int launchOrder = 0;
        ///计时器
        float timer = 0;

        //技能子弹分组
        Dictionary<int, BLBulletGroup> bulletGroups = new Dictionary<int, BLBulletGroup>();

        public BLSkillBulleter(Role role, Skill skill, List<int> bulletIds, List<float> launchTimes)
        {
            thisRole = role;
            thisSkill = skill;
            _bulletids = bulletIds;
            _launchTimes = launchTimes;
            // Missing launch times are filled with the last given one, so ids [101, 102, 103] with
            // times [0.2] launch all three at 0.2. An empty time list with any id throws, because
            // index -1 is read. The new entries are appended to the list that was passed in.
            for (int i = _launchTimes.Count; i < _bulletids.Count; i++)
            {
                _launchTimes.Add(_launchTimes[_launchTimes.Count - 1]);
            }
            bulletInfos = new TblskillBulletinfo4Proto[_bulletids.Count];
            skillTriggersArray = new List<SkillTrigger>[_bulletids.Count];

            for (int i = 0; i < _bulletids.Count; i++)
            {
                int bulletId = _bulletids[i];
                TblskillBulletinfo4Proto bulletInfo = TblskillBulletinfo4ProtoArrayCsvHelper.GetById(bulletId);
                bulletInfos[i] = bulletInfo;
                // A row missing from the table leaves a null triggers entry and an empty group;
                // OnUpdate skips such rows by their null bulletInfo.
                if (null != bulletInfo)
                {
                    List<SkillTrigger> triggers = new List<SkillTrigger>();
                    for (int j = 0; j < bulletInfo.skillTriggerId.Count; j++)
                    {
                        int skillTiggerId = bulletInfo.skillTriggerId[j];
                        // Trigger ids of 0 or less are skipped; the rest use the owning skill's
                        // level.
                        if (0 < skillTiggerId)
                        {
                            triggers.Add(new SkillTrigger(thisRole, skillTiggerId, skill.level));
                        }
                    }
                    skillTriggersArray[i] = triggers;
                }

                //核心逻辑：初始化对象池
                BLBulletGroup grp = new BLBulletGroup();
                if (null != bulletInfo)
                {
                    for (int j = 0; j < bulletInfo.bulletNum; j++)
                    {
                        // The pool size equals bulletNum, which Launch relies on when it indexes
                        // bullets 0 to bulletNum - 1.
                        grp.bullets.Add(new BLBullet() { name = bulletInfo.effectAssetName, grouper = grp });
                    }
                }

                bulletGroups.Add(i, grp);
            }
        }

        public void OnStart()
        {
            timer = 0;

            for (int i = 0; i < skillTriggersArray.Length; i++)
            {
                var eachSkillTriggers = skillTriggersArray[i];
                if (null == eachSkillTriggers)
                    continue;
                for (int j = 0; j < eachSkillTriggers.Count; j++)
                {
                    // Each cast gets new sequence numbers, which OnDamage checks against
                    // receivedSkillSeqList so that non-damage effects apply once per cast.
                    eachSkillTriggers[j].skillSeq = GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.GetNextSkillSeqCounter;//获取触发序列
                }
            }

            foreach (KeyValuePair<int, BLBulletGroup> kp in bulletGroups)
            {
                //同一次发动的子弹会被code包裹
                kp.Value.OnStart();
            }
        }

        public void OnUpdate(float deltaTime)
        {
            // Progress is the fraction of the skill length that has passed. A row fires when its
            // launch time lies in [previous, current). With length 2 and the timer going from 0.3
            // to 0.5, progress goes from 0.15 to 0.25 and a launch time of 0.2 fires. While the
            // timer only grows, each time fires once per cast, and a launch time of 0 fires on the
            // first positive step.
            float preStatus = timer / thisSkill.length;

            timer += deltaTime;
            float crtStatus = timer / thisSkill.length;

            for (int i = 0; i < bulletInfos.Length; i++)
            {
                TblskillBulletinfo4Proto bulletInfo = bulletInfos[i];
                if (null == bulletInfo)
                    continue;

                float launchTime = _launchTimes[i];

                if (preStatus <= launchTime && launchTime < crtStatus)
                {
                    // New launches stop when the skill stops playing, but the group updates below
                    // still run, so bullets in flight finish their path.
                    if (thisSkill.isPlaying)
                    {
                        Launch(bulletInfo, skillTriggersArray[i], i);
                    }
                }
            }

            foreach (KeyValuePair<int, BLBulletGroup> kp in bulletGroups)
            {
                kp.Value.OnUpdate(deltaTime);
            }

        }

        /// <summary>
        /// Every launch reloads the group's pooled bullets from the row, so relaunching a row
        /// resets any of its bullets that are still flying. Start and forward come from the role's
        /// position and facing, moved by lroffset sideways and fboffset forward, and turned by
        /// rooffset.
        /// </summary>
        void Launch(TblskillBulletinfo4Proto bulletInfo, List<SkillTrigger> skillTriggers, int index)
        {
            //子弹
            int bulletNum = bulletInfo.bulletNum;
            //直线效果的时候
            int quadrilateralWidth = bulletInfo.launchPara1;
            //射击方式
            LaunchType inputType = bulletInfo.launchType == 1 ? LaunchType.Pingxing : bulletInfo.launchType == 2 ? LaunchType.Shanxing : LaunchType.None;

            //左右后偏移
            float rooffset = bulletInfo.lroffset;
            //前后偏移
            float fb_offset = bulletInfo.fboffset;
            //旋转偏移
            float ro_offset = bulletInfo.rooffset;

            Vector3 start = LogicUtils.TransformPoint(thisRole.GetPosition(), thisRole.GetForward(), new Vector3(rooffset, 0, fb_offset));
            Vector3 forward = LogicUtils.RotateForward(thisRole.GetForward(), ro_offset);

            //将本次子弹发送一次流水号增加
            launchOrder++;

            // Pingxing lines the bullets up side by side, launchPara1 apart and centred on the
            // start point. Three bullets with spacing 2 get offsets -2, 0 and 2; four get -3, -1,
            // 1 and 3.
            if (inputType == LaunchType.Pingxing)
            {
                float angle = 0;
                if (bulletNum % 2 == 1)
                {//单数
                    angle = -((bulletNum - 1) / 2 * quadrilateralWidth);
                }
                else
                {
                    angle = -((bulletNum - 2) / 2) * quadrilateralWidth - 0.5f * quadrilateralWidth;
                }
                
                for (int i = 0; i < bulletNum; i++)
                {
                    BLBullet bulet = bulletGroups[index].bullets[i];
                    bulet.launchOrder = launchOrder;
                    bulet.skillTriggers = skillTriggers;

                    bulet.Reload(thisRole, bulletInfo, this.OnDamage);
                    Vector3 realStart = LogicUtils.TransformPoint(start, forward, new Vector3(angle + i * quadrilateralWidth, 0, 0));
                    bulet.Launch(realStart, forward);
                }
            }
            else
            {
                // Every other launch type, None included, uses the same centred spread as rotation
                // angles from one start point. Three bullets with launchPara1 15 fan out at -15, 0
                // and 15.
                float angle = 0;
                if (bulletNum % 2 == 1)
                {//单数
                    angle = -((bulletNum - 1) / 2 * quadrilateralWidth);
                }
                else
                {
                    angle = -((bulletNum - 2) / 2) * quadrilateralWidth - 0.5f * quadrilateralWidth;
                }
                
                for (int i = 0; i < bulletNum; i++)
                {
                    BLBullet bulet = bulletGroups[index].bullets[i];
                    bulet.launchOrder = launchOrder;
                    bulet.skillTriggers = skillTriggers;
                    
                    bulet.Reload(thisRole, bulletInfo, this.OnDamage);
                    Vector3 realForward = LogicUtils.RotateForward(forward, angle + i * quadrilateralWidth);
                    bulet.Launch(start, realForward);
                }

            }
        }

        /// <summary>
        /// Applies every trigger of the bullet that hit. Monster-type receivers get full handling.
        /// Any other receiver takes only damage-type triggers: each counts as a combo hit, calls
        /// OnDamaged only above zero hp, and sends a damage view event either way.
        /// </summary>
        void OnDamage(BLBullet bullet, Role receiver)
        {
            List<SkillTrigger> triggers = bullet.skillTriggers;
            for (int i = 0; i < triggers.Count; i++)
            {
                SkillTrigger skillTrigger = triggers[i];
                if (receiver.GetRoleType() == RoleType.Monster
                    || receiver.GetRoleType() == RoleType.BigMonster
                    || receiver.GetRoleType() == RoleType.BOSS
                    || receiver.GetRoleType() == RoleType.SmallBoss
                    || receiver.GetRoleType() == RoleType.BOSS)//因为击杀的部分现在属于伤害范畴，所以先这样把击杀判断放到这个地方
                {
                    // Non-damage effects on monster-type receivers are skipped while the caster is
                    // a ghost. Unless the trigger has burnBuffInfo, they are also skipped once the
                    // receiver already holds this trigger's sequence number from the current cast.
                    if ((int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI != skillTrigger.effectType)
                    {
                        if (thisRole.stateMachine.IsGhost())
                        {
                            continue;
                        }
                        else if (null == skillTrigger.burnBuffInfo && receiver.receivedSkillSeqList.Contains(skillTrigger.skillSeq))
                        {
                            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("非伤害类技能效果只执行一次:" + thisSkill.skillSeq + "|" + skillTrigger.effectType + "|skillid " + thisSkill.Id + "|skillName : " + thisSkill.name);
                            continue;
                        }
                    }
                    
                    bool triggered = false;
                    switch (skillTrigger.effectType)
                    {
                        case (int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI:
                        {
                            if (receiver.IsInvincibility())
                            {
                                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("PlaySkillTrigger|EFFECTTYPE_SHANG_HAI|but|receiver|iswudi|for|" + skillTrigger.triggerId + "|receiver=" + receiver.getRoleIdStr() + "" + receiver.stateMachine.skillActionStatusMachine.currentState);
                            }
                            else if (thisRole.stateMachine.IsGhost())
                            {
                                // A ghost caster damages only EnergyColumn receivers, with no
                                // combo hit, counters or damage view event.
                                if (receiver.GetRoleType() == RoleType.EnergyColumn)
                                {
                                    receiver.OnDamaged(thisRole, thisSkill, skillTrigger, thisSkill.groupKey, BLDamageSource.DPS, -1);
                                }
                            }
                            else
                            {
                                thisRole.roleCollection.pkComboHits.MakeOneHit();// 包裹技能伤害
                                // damageRoleCount also counts receivers that are already dead,
                                // while damageAliveRoleCount and OnDamaged cover only living ones.
                                // The collection logic and view event run for both.
                                thisSkill.damageRoleCount++;
                                if (receiver.hpValue.crtValue <= 0)
                                {
                                    if (BLDebug.isLogWarningEnabled)
                                        BLDebug.LogWarning(receiver.getRoleIdStr() + "已经死掉的只会有鞭尸效果，不会有伤害结算");
                                }
                                else
                                {
                                    thisSkill.damageAliveRoleCount++;
                                    receiver.OnDamaged(thisRole, thisSkill, skillTrigger, thisSkill.groupKey, BLDamageSource.DPS, -1);
                                }

                                Shoujibiaoxian shouji = receiver.GetShoujibiaoxian();
                                if (null != shouji)
                                {
                                    shouji.TakeShoujiLogic(thisRole, thisSkill);
                                }

                                DamageFrameViewEvent evt = DamageFrameViewEvent.NewEvent();
                                evt.sender = thisRole;
                                evt.receiver = receiver;
                                PKViewEventManager.Send(evt);
                            }
                        }
                        break;

                        case (int)BLSkillEffectType.EFFECTTYPE_SHUXING_SHUNSHI_XIUZHENG:
                        {
                            triggered = receiver.DrivingSkillShuxingShunshiXiuzheng(skillTrigger, thisRole);
                        }
                        break;

                        case (int)BLSkillEffectType.EFFECTTYPE_TIANJIA_BUFF:
                        {
                            triggered = receiver.DrivingSkillTianjiaBuff(skillTrigger.skillSeq, skillTrigger, thisRole, thisSkill);
                        }
                        break;

                        case (int)BLSkillEffectType.EFFECTTYPE_SHANCHU_BUFF:
                        {
                            triggered = receiver.DrivingSkillShanchuBuff(skillTrigger, thisRole);
                        }
                        break;

                        case (int)BLSkillEffectType.EFFECTTYPE_ZHILIAO:
                        {
                            //技能回血
                            triggered = receiver.DrivingSkillZhiliao(skillTrigger, thisRole);
                        }
                        break;

                        // An unknown effectType only logs, and nothing is added to
                        // receivedSkillSeqList.
                        default:
                            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不应该走到这里，肯定有参数填错了| skillTrigger.jinengxiaoguo=" + skillTrigger.effectType);
                            break;

                    }

                    // Only the non-damage cases set triggered, so only those are recorded against
                    // the cast and limited to one per cast; damage is not limited this way.
                    if (triggered)
                    {
                        receiver.receivedSkillSeqList.Add(skillTrigger.skillSeq);
                    }
                }
                else
                {
                    if ((int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI == skillTrigger.effectType)
                    {
                        thisRole.roleCollection.pkComboHits.MakeOneHit();
                        if (0 < receiver.hpValue.crtValue)
                        {
                            receiver.OnDamaged(thisRole, thisSkill, skillTrigger, thisSkill.groupKey, BLDamageSource.DPS, -1);
                        }

                        DamageFrameViewEvent hitEvt = DamageFrameViewEvent.NewEvent();
                        hitEvt.sender = thisRole;
                        hitEvt.receiver = receiver;
                        PKViewEventManager.Send(hitEvt);
                    }
                }
            }
        }
    }
}
