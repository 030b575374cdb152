/*
 * A large electric ring around a fixed center that shrinks from fromRadius toward toRadius at a
 * configured speed once the trap starts. Each update shrinks the ring and sends a rescale event to
 * the view, then runs Trapped on the main role of both camps. Roles outside are put back on the
 * edge, and roles in the 0.5-wide band inside the edge may be struck, turned outward and given the
 * optional skill's effects. A role in the hit state whose hit has no sender is carried inward by
 * the distance the ring shrank.
 */
using UnityEngine;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk.Core
{
    //超大范围的电击
    public class DianwangSingleTrap : SingleTrap
    {
        float mytimer = 0;

        //收缩速度m/s
        float speed = 3f;

        /// <summary>
        /// Built by GenSkill when param04 is positive; while null, a strike turns the role but
        /// applies no trigger effects.
        /// </summary>
        Skill skill = null;
        /// <summary>
        /// Caster passed to every trigger call; set by GenSkill, and left null if no Agent
        /// collection exists.
        /// </summary>
        Role agent = null;

        public TraperArea trapArea = new TraperArea();

        public string effectName = "Effect_trap_010";
        public float effectScale = 12.8f;

        //开始范围
        float fromRadius = 120f;
        //缩小到范围
        float toRadius = 10f;

        //反弹角色距离
        float fantanjuli = 3f;

        //眩晕时间
        float xuanyunshijian = 0.5f;

        /// <summary>
        /// The only area in trapArea.allAreas; its outerRadius is the live ring radius that
        /// OnSubUpdate shrinks and Trapped tests against.
        /// </summary>
        private AnnularArea annularArea = new AnnularArea();

        public DianwangSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time)
            : base(combinedTrap, delay, time)
        {
            _Id = trapConfig.id;
            effectName = trapConfig.trapeffect;
            effectScale = trapConfig.trapeffectscale;
            // areaRadius is used as stored, while the param values below are scaled by 0.0001, so
            // a param01 of 30000 gives a speed of 3 per second.
            fromRadius = trapConfig.areaRadius;

            speed = trapConfig.param01[0] * 0.0001f;

            toRadius = trapConfig.param02[0] * 0.0001f;

            fantanjuli = trapConfig.param03[0] * 0.0001f;

            xuanyunshijian = trapConfig.param04[0] * 0.0001f;

            annularArea.innerRadius = 0f;
            annularArea.outerRadius = fromRadius;
            annularArea.offset = 0f;
            annularArea.forward = new Vector2(0f, 1f);
            // Inner radius 0 with a 180-degree half angle makes the area a whole disc rather than
            // a sector.
            annularArea.halfAngle = 180f;

            this.trapArea.allAreas.Add(annularArea);

            trapArea.centerPosition = Vector3.zero;
            trapArea.centerForward = Vector3.forward;
            // Without at least two entries the center stays at the world origin and forward stays
            // Vector3.forward.
            if (2 <= trapConfig.areaPosition.Count)
            {
                trapArea.centerPosition = new Vector3(trapConfig.areaPosition[0] * 0.0001f, 0f,
                                                        trapConfig.areaPosition[1] * 0.0001f);
            }
            if (2 <= trapConfig.areaForward.Count)
            {
                trapArea.centerForward = new Vector3(trapConfig.areaForward[0] * 0.0001f, 0f,
                                                        trapConfig.areaForward[1] * 0.0001f);
            }

            yujingTime = trapConfig.yujingshijian;

            // param04[0] serves twice: scaled, it fills xuanyunshijian, and when positive its raw
            // value is also the skill id.
            if (0L < trapConfig.param04[0])
            {
                skill = GenSkill((int)trapConfig.param04[0]);
            }
        }
        public override string GetEffectName()
        {
            return effectName;
        }
        protected override void OnYujingEvent()
        {
            //线
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Warnning;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;

            PKViewEventManager.Send(singleTrapViewEvent);
        }
        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Dianwang;
        }
        protected override void OnSubStart()
        {
            // Restoring the full radius makes each run start wide even after an earlier run shrank
            // it.
            annularArea.outerRadius = fromRadius;

            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Effect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;
            singleTrapViewEvent.effectName = GetEffectName();

            PKViewEventManager.Send(singleTrapViewEvent);
        }

        protected override void OnSubStop()
        {
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.StopEffect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;

            PKViewEventManager.Send(singleTrapViewEvent);
        }

        protected override void OnSubUpdate(float deltaTime)
        {
            //逐渐缩小
            float delta = speed * deltaTime;
            // Shrinking stops once outerRadius is at or below toRadius, and the last step can pass
            // toRadius by up to one delta. From then on delta is 0, so the inward carry below no
            // longer moves roles.
            if (toRadius < annularArea.outerRadius)
            {
                annularArea.outerRadius -= delta;
                var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
                singleTrapViewEvent.type = SingleTrapViewEventType.ScaleEffect;
                singleTrapViewEvent.singleTrap = this;
                singleTrapViewEvent.trapArea = this.trapArea;
                // The effect scales with the radius ratio: fromRadius 120, a radius of 60 and
                // effectScale 12.8 give 6.4.
                singleTrapViewEvent.effectScale = (annularArea.outerRadius / fromRadius) * effectScale;
                PKViewEventManager.Send(singleTrapViewEvent);
            }
            else
            {
                delta = 0f;
            }

            //检查碰撞
            var camp01 = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp01);
            // Only each camp's main role is tested; a missing collection or main role is skipped.
            if (null != camp01)
            {
                var fighter = camp01.GetMainRole();
                if (null != fighter)
                {
                    // Trapped runs before the carry check, so clamping and striking happen even
                    // when the condition below is false.
                    Vector3 moveDir = Trapped(fighter);
                    if (fighter.stateMachine.IsShouji() &&
                        null == fighter.GetShoujibiaoxian().sender)
                    {
                        // moveDir points from the center to the role, so subtracting it moves the
                        // role toward the center by delta, keeping it in step with the shrinking
                        // edge.
                        fighter.SetPosition(fighter.GetPosition() - moveDir * delta);
                    }
                }
            }
            // Same handling for the second camp's main role.
            var camp02 = PkLogicManager.GetInstance().GetRoleCollectionByType(RoleCollectionType.Camp02);
            if (null != camp02)
            {
                var fighter = camp02.GetMainRole();
                if (null != fighter)
                {
                    Vector3 moveDir = Trapped(fighter);
                    if (fighter.stateMachine.IsShouji() &&
                        null == fighter.GetShoujibiaoxian().sender)
                    {
                        fighter.SetPosition(fighter.GetPosition() - moveDir * delta);
                    }
                }
            }
        }

        //是否被这个单位范围圈住了
        public Vector3 Trapped(Role role)
        {
            // Works in the XZ plane: the offset's Y is zeroed before distance and direction are
            // taken. A role standing on the center has a zero offset, and Unity's normalized then
            // gives a zero vector, so it is neither turned nor carried.
            var bpos = role.GetPosition();
            var center = trapArea.centerPosition;
            var moveDirXZ = (bpos - center).ZeroY();
            var d = moveDirXZ.magnitude;
            var dirXZ = moveDirXZ.normalized;
            //挤出范围
            if (annularArea.outerRadius < d)
            {
                // A role past the edge is placed exactly on it; the new position takes its Y from
                // the center.
                role.SetPosition(trapArea.centerPosition +
                                 dirXZ * annularArea.outerRadius);
            }
            //在边界上
            if (annularArea.outerRadius - 0.5f < d)
            {
                // The strike band is 0.5 wide inside the edge: with outerRadius 10 a role at 9.7
                // qualifies and one at 9.4 does not, and a role clamped above always lands in it.
                // Invincible roles and roles already in the hit state are not struck again.
                if (!role.IsInvincibility() &&
                    !role.stateMachine.IsShouji())
                {
                    var shoujibiaoxian = role.GetShoujibiaoxian();
                    // ShilledByTrap receives the bounce distance; only when it returns true is the
                    // role turned outward and the skill applied.
                    if (null != shoujibiaoxian &&
                        shoujibiaoxian.ShilledByTrap(fantanjuli))
                    {
                        role.SetForward(dirXZ, true);
                        if (null != skill)
                        {
                            // 专属技能，设置技能的Seq
                            for (int ii = 0; ii < skill.skillTriggers.Count; ++ii)
                            {
                                // Every trigger takes a value from GetNextSkillSeqCounter before
                                // it is applied on this strike.
                                skill.skillTriggers[ii].skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
                            }

                            for (int i = 0; i < skill.skillTriggers.Count; i++)
                            {
                                var skillTrigger = skill.skillTriggers[i];
                                // A trigger whose seq the role has already received is skipped.
                                if (role.receivedSkillSeqList.Contains(skillTrigger.skillSeq))
                                {
                                    continue;
                                }

                                bool effectWorked = false;
                                switch (skillTrigger.effectType)
                                {
                                    // Type 1 has no effect; types 2 to 5 call the matching
                                    // DrivingSkill method on the role with agent as the source;
                                    // any other value is logged as an error.
                                    case 1:
                                        // 很多技能会有这个调用，不需要附打印日志
                                        break;
                                    case 2:
                                        effectWorked = role.DrivingSkillShuxingShunshiXiuzheng(skillTrigger, agent);
                                        break;
                                    case 3:
                                        effectWorked = role.DrivingSkillTianjiaBuff(skillTrigger.skillSeq, skillTrigger, agent, skill);
                                        break;
                                    case 4:
                                        effectWorked = role.DrivingSkillShanchuBuff(skillTrigger, agent);
                                        break;
                                    case 5:
                                        effectWorked = role.DrivingSkillZhiliao(skillTrigger, agent);
                                        break;
                                    default:
                                        // 不应该走到这里
                                        if (BLDebug.isLogErrorEnabled)
                                        {
                                            BLDebug.LogError("不应该走到这里，肯定有参数填错了" +
                                                "| skillTrigger.jinengxiaoguo=" + skillTrigger.effectType);
                                        }
                                        break;
                                }

                                // Only a trigger that reports success is recorded, so one that
                                // failed is not marked as received.
                                if (effectWorked)
                                {
                                    // 已经接受此种效果
                                    role.receivedSkillSeqList.Add(skillTrigger.skillSeq);
                                }
                            }
                        }
                    }
                }
            }
            return dirXZ;
        }

        /// <summary>
        /// Called from the constructor, so a role collection including RoleType.Agent must exist at
        /// that point; otherwise it returns null and agent stays null. The skill and every trigger
        /// are built at level 1 with the first Agent role as owner.
        /// </summary>
        private Skill GenSkill(int skillId)
        {
            RoleCollection players = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.Agent);
            if (null != players)
            {
                agent = players.GetRoleByIndex(0);
                // skillsInfo is used without a null check, so skillId must name an existing skill
                // row.
                TblskillSkillinfo4Proto skillsInfo = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
                var skill = new Skill(agent, skillId, 1, skillsInfo.animationId);
                skill.SetType((SkillType)skillsInfo.jinengleixing);
                var skillTriggerList = skillsInfo.jinengxiaoguozu;
                for (int i = 0; i < skillTriggerList.Count; i++)
                {
                    skill.AddSkillTrigger(new SkillTrigger(agent, skillTriggerList[i], 1));
                }
                return skill;
            }
            return null;
        }
    }
}
