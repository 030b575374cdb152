/*
 * A tornado that wanders around its configured start point, heading for a random point on a circle
 * of radius range around it, drawing a new one every randomInterval and steering toward it with a
 * limited turn rate. It deals damage on start and on a timer. When a skill is configured, it
 * applies that skill's triggers to each role inside the area at most once per skill interval.
 * OnSubStart resets position, heading, timers and skill seqs so each run starts afresh.
 */
using UnityEngine;
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace Telderix.NewPk.Core
{
    // 龙卷风
    public class LongjuanfengSingleTrap : SingleTrap
    {
        float timer = 0;
        float posTimer = 0;
        /// <summary>
        /// Time since the skill seqs were last refreshed; see ResetSkill.
        /// </summary>
        float skillTimer = 0;

        //随机范围
        float range = 30;

        //移动速度
        float speed = 12f;

        //方向随机时间间隔
        float randomInterval = 1f;

        //伤害
        float damagePercentage = 0.1f;
        float damageInterval = 1f;

        Vector3 originalPosition = Vector3.zero;
        Vector3 originalForward = Vector3.forward;
        /// <summary>
        /// The current random destination chosen by SetTarget.
        /// </summary>
        Vector3 target = Vector3.zero;

        public TraperArea trapArea = new TraperArea();

        Skill skill = null;
        Role agent = null;
        /// <summary>
        /// The default of 2 is kept when param04 gives no positive value.
        /// </summary>
        float skillInterval = 2f;

        public string effectName = string.Empty;
        public float effectScale = 1f;

        public LongjuanfengSingleTrap(TrankedgameTrapconfig4Proto trapConfig, CombinedTrap combinedTrap, float delay, float time)
            : base(combinedTrap, delay, time)
        {
            effectName = trapConfig.trapeffect;
            effectScale = trapConfig.trapeffectscale;
            yujingTime = trapConfig.yujingshijian;

            if (2 <= trapConfig.areaPosition.Count)
            {
                originalPosition = new Vector3(trapConfig.areaPosition[0] * 0.0001f, 0f,
                                                        trapConfig.areaPosition[1] * 0.0001f);
            }
            if (2 <= trapConfig.areaForward.Count)
            {
                originalForward = new Vector3(trapConfig.areaForward[0] * 0.0001f, 0f,
                                                        trapConfig.areaForward[1] * 0.0001f);
            }

            AnnularArea annularArea = new AnnularArea();
            annularArea.innerRadius = 0f;
            annularArea.outerRadius = trapConfig.areaRadius;
            annularArea.offset = 0f;
            annularArea.forward = new Vector2(0f, 1f);
            annularArea.halfAngle = 180f;

            this.trapArea.allAreas.Add(annularArea);

            damageInterval = trapConfig.damageinterval;
            damagePercentage = trapConfig.damagepercentage * 0.0001f;

            // These params are in 0.0001 units: param01 is the speed, param02 the radius of the
            // target circle around the start point, param03 the seconds between new targets.
            speed = trapConfig.param01[0] * 0.0001f;
            range = trapConfig.param02[0] * 0.0001f;
            randomInterval = trapConfig.param03[0] * 0.0001f;

            // param04[0] does double duty: scaled by 0.0001 it becomes skillInterval when
            // positive, and its raw value is the skill id. A stored 20000 gives an interval of 2
            // and skill id 20000.
            float sk = trapConfig.param04[0] * 0.0001f;
            if (0f < sk)
            {
                skillInterval = sk;
            }

            var skillId = (int)trapConfig.param04[0];
            if (0 < skillId)
            {
                skill = GenSkill(skillId);
            }
        }
        public override string GetEffectName()
        {
            return effectName;
        }
        protected override void OnYujingEvent()
        {
            // The warning is shown at the start point even if an earlier run left the tornado
            // elsewhere.
            this.trapArea.centerPosition = originalPosition;
            this.trapArea.centerForward = originalForward;
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;

            PKViewEventManager.Send(singleTrapViewEvent);
        }
        public override SingleTrapType GetTrapType()
        {
            return SingleTrapType.Longjuanfeng;
        }
        protected override void OnSubStart()
        {
            // Refreshing the seqs at start lets roles hit in an earlier run be affected again.
            ResetSkill();
            this.trapArea.centerPosition = originalPosition;
            this.trapArea.centerForward = originalForward;
            var singleTrapViewEvent = SingleTrapViewEvent.NewEvent();
            singleTrapViewEvent.type = SingleTrapViewEventType.Effect;
            singleTrapViewEvent.singleTrap = this;
            singleTrapViewEvent.trapArea = this.trapArea;
            singleTrapViewEvent.effectScale = effectScale;
            singleTrapViewEvent.effectName = GetEffectName();
            PKViewEventManager.Send(singleTrapViewEvent);

            //初始位置
            SetTarget();

            //初始方向，随机角度
            float angle = RandomUtils.Range(0f, 360f, RandomKey.Trap);
            // The heading starts at a random angle and is then steered toward the target by
            // Move3Target.
            trapArea.centerForward = LogicUtils.RotateForward(Vector3.forward, angle);

            // One damage at start; timer and posTimer then restart from zero.
            DoDamage(trapArea, damagePercentage);

            this.timer = 0;
            this.posTimer = 0;
        }

        /// <summary>
        /// Zeroes skillTimer and gives every trigger a value from GetNextSkillSeqCounter.
        /// OnSubUpdate skips triggers whose seq a role already has, so this refresh is what lets
        /// the same role be affected again.
        /// </summary>
        private void ResetSkill()
        {
            skillTimer = 0f;
            if (null != skill)
            {
                // 专属技能，设置技能的Seq
                for (int i = 0; i < skill.skillTriggers.Count; ++i)
                {
                    skill.skillTriggers[i].skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
                }
            }
        }
        protected override void OnSubUpdate(float deltaTime)
        {
            if (damageInterval < timer)
            {
                DoDamage(trapArea, damagePercentage);
                timer = 0;
            }
            timer += deltaTime;

            // A new target is drawn once posTimer exceeds randomInterval, whether or not the old
            // one was reached.
            if (randomInterval < posTimer)
            {
                SetTarget();
                posTimer = 0;
            }
            Move3Target(deltaTime);
            posTimer += deltaTime;

            if (null != skill)
            {
                // With skillInterval 2, a role standing in the tornado receives each trigger once,
                // and again after the next refresh a little over 2 seconds later.
                if (skillInterval < skillTimer)
                {
                    ResetSkill();
                }
                skillTimer += deltaTime;

                // Roles come from the base FindTrappedRoles for the current area; a trigger is
                // applied to a role only if its current seq is not yet in that role's
                // receivedSkillSeqList.
                var roles = FindTrappedRoles(this.trapArea);
                for (int ii = 0; ii < roles.Count; ++ii)
                {
                    var role = roles[ii];
                    for (int i = 0; i < skill.skillTriggers.Count; i++)
                    {
                        var skillTrigger = skill.skillTriggers[i];

                        if (role.receivedSkillSeqList.Contains(skillTrigger.skillSeq))
                        {
                            continue;
                        }

                        bool effectWorked = false;
                        switch (skillTrigger.effectType)
                        {
                            // Type 1 has no effect; types 2 to 5 call the matching DrivingSkill
                            // method with agent as the source; other values log an error.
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

                        // Only successful effects are recorded, so a trigger that failed is tried
                        // again on later updates within the same interval.
                        if (effectWorked)
                        {
                            // 已经接受此种效果
                            role.receivedSkillSeqList.Add(skillTrigger.skillSeq);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The target lies on the circle of radius range around originalPosition, in the direction
        /// of Vector3.forward turned through LogicUtils.RotateForward by an angle from 0 to 360
        /// drawn with RandomKey.Trap.
        /// </summary>
        private void SetTarget()
        {
            float angle = RandomUtils.Range(0f, 360f, RandomKey.Trap);
            target = originalPosition + range * LogicUtils.RotateForward(Vector3.forward, angle);
        }

        //向目标点移动
        private void Move3Target(float deltaTime)
        {
            // speed also sets the turn limit: Vector3.RotateTowards turns the heading by at most
            // speed * deltaTime radians, with 0 keeping its length, then the center moves speed *
            // deltaTime along it. With speed 12 and deltaTime 0.02 that is up to 0.24 radians and
            // 0.24 units, so it curves toward the target rather than snapping.
            trapArea.centerForward = Vector3.RotateTowards(trapArea.centerForward, (target - trapArea.centerPosition).normalized, speed * deltaTime, 0f);
            trapArea.centerPosition = trapArea.centerPosition + trapArea.centerForward.normalized * speed * deltaTime;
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

        /// <summary>
        /// Called from the constructor, so a role collection including RoleType.Agent must already
        /// exist; otherwise it returns null, agent stays null and no skill effects run. The skill
        /// and every trigger are built at level 1 with the first Agent role as owner.
        /// </summary>
        private Skill GenSkill(int skillId)
        {
            RoleCollection players = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.Agent);
            if (null != players)
            {
                agent = players.GetRoleByIndex(0);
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
