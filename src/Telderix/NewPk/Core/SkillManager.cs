/*
 * Builds and runs the skill set of one role, split into a Pugong chain in attacks, Jineng and
 * Dazhao skills in skills, and an optional shanbi skill. OnInitSkillManager fills these from CSV
 * tables chosen by role type. Play checks IsPlayable, sends the skill to a per-type path that asks
 * the role's state machine through SetTrigger, then starts the skill's CD and calls SwitchTo,
 * which makes it crtSkill. OnUpdate runs each frame: it advances skills that are playing and their
 * bulleters, exits skills whose state-machine state has ended, and promotes a cached Pugong once
 * the current one reaches its huigui point. thisRole is dereferenced without checks, so
 * SetThisRole or OnInitSkillManager must run before any other member.
 */
using System.Collections.Generic;
using Telderix.UI;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.herogrow;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class SkillManager
    {
        // 普工一类技能
        private Skill[] attacks;

        // 二类、三类、四类技能
        private Skill[] skills;
        /// <summary>
        /// Built only by InitMechaSkills, so it stays null for every other role type; each member
        /// that reads it checks for null first.
        /// </summary>
        private Skill shanbi;

        // 当前的技能
        public Skill crtSkill;

        // 缓存的技能
        private Skill cachedSkill;

        /// <summary>
        /// Set by PlayDazhao when the state machine takes IOTYPE_USE_CHANGXIADAZHAO, and held there
        /// with its CD already started until RunChangxiadazhao consumes and clears it.
        /// </summary>
        private Skill changxiadazhaoSkill;

        /// <summary>
        /// Created only by InitMechaSkills when the mecha has four skills, joining skills[0] and
        /// skills[3]; other members compare it with a skill through Equals before giving it special
        /// treatment.
        /// </summary>
        private MultiSkiller multiSkiller;

        /// <summary>
        /// Owner of this manager, whose state machine, animator and tables drive every decision
        /// here; assigned by SetThisRole or OnInitSkillManager.
        /// </summary>
        private Role thisRole;

        public SkillManager()
        {

        }
        /// <summary>
        /// Drops the pending skill so OnUpdate will not promote it; SwitchTo clears it the same way
        /// whenever any skill starts.
        /// </summary>
        public void CleanCachedSkill()
        {
            this.cachedSkill = null;
        }
        /// <summary>
        /// Runs in a fixed order each frame: advance multiSkiller, advance every playing skill and
        /// its bulleter, exit skills whose matching state-machine state has ended, then try to
        /// promote cachedSkill. Because the exit pass runs after the advance pass, a skill whose
        /// state ended still gets one last OnUpdate in this frame.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            ProfileSample.BeginSample("SkillManager.OnUpdate");
            if (null != multiSkiller)
            {
                multiSkiller.OnUpdate(deltaTime);
            }

            if (null != attacks)
            {
                for (int i = 0; i < attacks.Length; i++)
                {
                    var attack = attacks[i];
                    // Only playing attacks advance, but the bulleter is updated whatever isPlaying
                    // says, so bullets already launched keep moving after the attack ends.
                    if (attack.isPlaying)
                    {
                        attack.OnUpdate(deltaTime);
                    }

                    if (null != attack.skillBulleter)
                    {
                        attack.skillBulleter.OnUpdate(deltaTime);
                    }
                }
            }

            if (null != skills)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    var skill = skills[i];
                    if (skill.isPlaying)
                    {
                        skill.OnUpdate(deltaTime);
                    }

                    // Walks the nextSkill chain that InitSkill builds for BOSS skills; each
                    // sub-skill in the chain advances on its own if it is playing, regardless of
                    // the head skill.
                    if (skill.nextSkill != null)
                    {
                        for (var subSkill = skill.nextSkill; subSkill != null; subSkill = subSkill.nextSkill)
                        {
                            if (subSkill.isPlaying)
                            {
                                subSkill.OnUpdate(deltaTime);
                            }
                        }
                    }

                    if (skill.skillBulleter != null)
                    {
                        skill.skillBulleter.OnUpdate(deltaTime);
                    }
                }
            }

            // shanbi has no bulleter, so only its own update is needed.
            if (null != shanbi && shanbi.isPlaying)
            {
                shanbi.OnUpdate(deltaTime);
            }

            // Keeps skills in step with the state machine: once it has left the attacking state,
            // playing attacks are exited. Bullet skills are skipped so their bullets keep running.
            if (!thisRole.stateMachine.IsAttacking() && attacks != null)
            {
                for (int i = 0; i < attacks.Length; i++)
                {
                    var attack = attacks[i];
                    if (attack.isPlaying && !attack.isBullet)
                    {
                        attack.OnExit();
                    }
                }
            }

            // Same sync for Jineng skills against the XiaoJineng state; Dazhao skills in the same
            // array are left to the next block.
            if (!thisRole.stateMachine.IsXiaoJineng() && skills != null)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    var skill = skills[i];
                    if (skill.isPlaying && !skill.isBullet && skill.type == SkillType.Jineng)
                    {
                        skill.OnExit();
                    }
                }
            }

            if (!thisRole.stateMachine.IsDazhao() && skills != null)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    var skill = skills[i];
                    if (skill.isPlaying && !skill.isBullet && skill.type == SkillType.Dazhao)
                    {
                        skill.OnExit();
                    }
                }
            }

            // Unlike the blocks above, shanbi is exited without an isBullet check.
            if (!thisRole.stateMachine.IsFangun() && null != shanbi)
            {
                if (shanbi.isPlaying)
                {
                    shanbi.OnExit();
                }
            }

            // Promotion needs both the current and cached skill to be cachable and the current one
            // to still be playing; if any of these fails the cache is dropped at once, not kept
            // for later.
            if (null != cachedSkill)
            {
                bool condition1 = null != crtSkill && crtSkill.isPlaying && crtSkill.isCachable;
                bool condition2 = cachedSkill.isCachable;
                if (condition1 && condition2)
                {
                    // 在普工过程中只有进入后摇阶段，才可以切换到缓存的技能状态中，否则不允许切换
                    if (crtSkill.huiguiNormalizedTime <= crtSkill.normalizeTime)
                    {
                        // Reached once crtSkill.normalizeTime has passed its huigui time, e.g.
                        // huigui 0.6 and normalizeTime 0.65. The cache is cleared whether
                        // SetTrigger accepts or refuses, so a refused switch is not retried. Below
                        // huigui (say 0.4) the cache is kept and checked again next frame.
                        if (thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_PUGONG))
                        {
                            cachedSkill.OnCDStartWithcost();
                            SwitchTo(cachedSkill);
                        }
                        cachedSkill = null;
                    }
                }
                else
                {
                    cachedSkill = null;
                }
            }
            // Pairs with BeginSample at the top; the method has no early return, so each
            // BeginSample is closed here.
            ProfileSample.EndSample();
        }
        /// <summary>
        /// Applies only to the skills array; attacks and shanbi keep their CD. The percent value is
        /// passed unchanged to each Skill.CDReduce.
        /// </summary>
        public void ReduceSkillCd(float percent)
        {
            if (null != skills)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    var skill = skills[i];
                    skill.CDReduce(percent);
                }
            }
        }
        public void SetThisRole(Role role)
        {
            this.thisRole = role;
        }

        // 获取期望的普工技能
        public Skill GetExpectedPugong()
        {
            // Mecha, SmallBoss and Fenshen follow the combo rules in GetNextPugong; Monster and
            // BigMonster always use attacks[0]; BOSS picks an index at random. Hostage, Crystal
            // and EnergyColumn return null. Any other type, Pet and Assistant included, logs an
            // error and returns null.
            RoleType roleType = this.thisRole.GetRoleType();
            switch (roleType)
            {
                case RoleType.Mecha:
                    return GetNextPugong();
                case RoleType.Monster:
                    {
                        return attacks[0];
                    }
                case RoleType.BigMonster:
                    {
                        return attacks[0];
                    }
                case RoleType.SmallBoss:
                    return GetNextPugong();
                case RoleType.BOSS:
                    int count = attacks.Length;
                    // The index comes from RandomUtils with the Common key, so BOSS attacks are
                    // not chained by groupOrder.
                    int index = RandomUtils.Range(0, count, RandomKey.Common);
                    return attacks[index];
                case RoleType.Hostage:
                    break;
                case RoleType.Fenshen:
                    return GetNextPugong();
                case RoleType.Crystal:
                    break;
                case RoleType.EnergyColumn:
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| roleType=" + roleType);
                    }
                    break;
            }
            return null;
        }
        /// <summary>
        /// Chooses the next combo step from crtSkill. groupOrder is 1-based (set to i + 1 at init),
        /// so attacks[groupOrder % Length] is the attack after the current one and wraps to the
        /// first after the last. With five attacks, groupOrder 2 (attacks[1]) gives attacks[2], and
        /// groupOrder 5 gives 5 % 5 = 0, so attacks[0]. All other cases restart at attacks[0].
        /// </summary>
        private Skill GetNextPugong()
        {
            if (null != this.crtSkill)
            {
                // A playing skill continues the combo only if it is cachable; a playing
                // non-cachable skill, such as a Jineng, restarts the chain.
                if (this.crtSkill.isPlaying)
                {
                    if (this.crtSkill.isCachable)
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "的" + this.crtSkill.name + "正在播放，且是缓存的所以下一个普攻技能是：" + this.attacks[this.crtSkill.groupOrder % this.attacks.Length].name);
                        }
                        return this.attacks[this.crtSkill.groupOrder % this.attacks.Length];
                    }
                    else
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "的" + this.crtSkill.name + "正在播放，所以下一个普攻技能是：" + this.attacks[0].name);
                        }
                        return this.attacks[0];
                    }
                }
                else
                {
                    if (this.crtSkill.isCachable)
                    {
                        // A finished cachable attack still continues the combo if it exited less
                        // than 0.15 LogicTime units ago. With exitTime 10.00, a request at 10.10
                        // continues the chain and one at 10.20 restarts at attacks[0].
                        if (LogicTime.GetCurrent().time - this.crtSkill.exitTime < 0.15f)
                        {
                            if (BLDebug.isLogWarningEnabled)
                            {
                                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "的" + this.crtSkill.name + "没播放但是是缓存了的，进入后摇阶段了，下一个普攻技能是：" + this.attacks[this.crtSkill.groupOrder % this.attacks.Length].name);
                            }
                            return this.attacks[this.crtSkill.groupOrder % this.attacks.Length];
                        }
                        else
                        {
                            if (BLDebug.isLogWarningEnabled)
                            {
                                BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "的" + this.crtSkill.name + "没播放但是是缓存了的，没进后摇所以下一个普攻技能是：" + this.attacks[0].name);
                            }
                            return this.attacks[0];
                        }
                    }
                    else
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "的" + this.crtSkill.name + "没播放也没缓存，所以下一个普攻技能是：" + this.attacks[0].name);
                        }
                        return this.attacks[0];
                    }
                }
            }
            else
            {
                // No skill has played yet, so the chain always starts at the first attack.
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "的当前没播放技能，所以下一个普攻技能是：" + this.attacks[0].name);
                }
                return this.attacks[0];
            }
        }
        /// <summary>
        /// Searches skills before attacks and returns the first skill typed Dazhao; returns null if
        /// neither array holds one or both are null.
        /// </summary>
        public Skill GetDaZhao()
        {
            if (null != skills)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    if (skills[i].type == SkillType.Dazhao)
                    {
                        return skills[i];
                    }
                }
            }

            if (null != attacks)
            {
                for (int i = 0; i < attacks.Length; i++)
                {
                    if (attacks[i].type == SkillType.Dazhao)
                    {
                        return attacks[i];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Search order is attacks, then skills, then shanbi, and the first Id match wins, so a
        /// duplicate Id resolves to the attacks entry. Sub-skills in nextSkill chains and skills
        /// held only by multiSkiller are not searched.
        /// </summary>
        public Skill Find(int skillId)
        {
            if (null != attacks)
            {
                for (int i = 0; i < attacks.Length; i++)
                {
                    Skill skill = attacks[i];
                    if (skill.Id == skillId)
                    {
                        return skill;
                    }
                }
            }

            if (null != skills)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    Skill skill = skills[i];
                    if (skill.Id == skillId)
                    {
                        return skill;
                    }
                }
            }

            if (null != shanbi)
            {
                if (shanbi.Id == skillId)
                {
                    return shanbi;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns 0 rather than failing when attacks was never built, e.g. for Hostage or Crystal
        /// roles.
        /// </summary>
        public int GetAttackCount()
        {
            if (null != attacks)
            {
                return attacks.Length;
            }
            return 0;
        }

        /// <summary>
        /// Returns null when attacks is null or index is at or past its length.
        /// </summary>
        public Skill GetAttackSkillByIndex(int index)
        {
            if (null != attacks && index < this.attacks.Length)
            {
                return attacks[index];
            }
            return null;
        }

        public int GetSkillCount()
        {
            if (null != skills)
            {
                return skills.Length;
            }
            return 0;
        }

        /// <summary>
        /// With multiable true, a slot that belongs to multiSkiller returns
        /// multiSkiller.GetCurrent() instead of the stored skill, so callers see whichever member
        /// is active now. Passing false always returns the stored array entry.
        /// </summary>
        public Skill GetSkillSkillByIndex(int index, bool multiable = true)
        {
            if (null != skills && index < this.skills.Length)
            {
                if (multiable)
                {
                    if (null != multiSkiller && multiSkiller.Equals(this.skills[index]))
                    {
                        return multiSkiller.GetCurrent();
                    }
                }
                return skills[index];
            }
            return null;
        }

        /// <summary>
        /// Uses the same order and first-match rule as Find(int): attacks, then skills, then
        /// shanbi.
        /// </summary>
        public Skill GetSkillById(int id)
        {
            if (null != attacks)
            {
                for (int i = 0; i < attacks.Length; i++)
                {
                    if (attacks[i].Id == id)
                    {
                        return attacks[i];
                    }
                }
            }

            if (null != skills)
            {
                for (int i = 0; i < this.skills.Length; i++)
                {
                    if (skills[i].Id == id)
                    {
                        return skills[i];
                    }
                }
            }

            if (null != shanbi)
            {
                if (shanbi.Id == id)
                {
                    return shanbi;
                }
            }

            return null;
        }

        public Skill GetFangunSkill()
        {
            return shanbi;
        }

        /// <summary>
        /// The First, Second and Third accessors read slots 0 to 2 through the multiable path; a
        /// fourth skill in skills[3] is not reachable through them.
        /// </summary>
        public Skill GetFirstSkill()
        {
            return GetSkillSkillByIndex(0);
        }
        public Skill GetSecondSkill()
        {
            return GetSkillSkillByIndex(1);
        }
        public Skill GetThirdSkill()
        {
            return GetSkillSkillByIndex(2);
        }
        /// <summary>
        /// An Id that Find does not know is ignored without a log.
        /// </summary>
        public void Play(int skillId)
        {
            Skill skill = Find(skillId);
            if (null != skill)
            {
                Play(skill);
            }
        }
        /// <summary>
        /// Matches on Skill.name with the same attacks, skills, shanbi order. PlayPugong,
        /// IsInQianyao and IsInHouyao pass the animator's current clip name here, so a clip that
        /// belongs to no skill gives null.
        /// </summary>
        public Skill Find(string name)
        {
            if (null != attacks)
            {
                for (int i = 0; i < attacks.Length; i++)
                {
                    Skill skill = attacks[i];
                    if (skill.name == name)
                    {
                        return skill;
                    }
                }
            }

            if (null != skills)
            {
                for (int i = 0; i < skills.Length; i++)
                {
                    Skill skill = skills[i];
                    if (skill.name == name)
                    {
                        return skill;
                    }
                }
            }

            if (null != shanbi)
            {
                if (shanbi.name == name)
                {
                    return shanbi;
                }
            }
            return null;
        }

        /// <summary>
        /// Does no state-machine or CD checks; callers must do both first. A playing non-bullet
        /// skill is exited before the new one enters, while a bullet skill is left running so
        /// OnUpdate keeps ticking it and its bulleter.
        /// </summary>
        public void SwitchTo(Skill skill)
        {
            if (null != this.crtSkill && this.crtSkill.isPlaying)
            {
                if (!this.crtSkill.isBullet)
                {
                    this.crtSkill.OnExit();
                }
            }

            // The animator trigger uses the skill's name, so each skill name must match a trigger
            // on the role's animator.
            this.thisRole.logicAnimator.SetTrigger(skill.name);
            skill.OnEnter();
            // When the entered skill belongs to multiSkiller, multiSkiller is told after the
            // skill's own OnEnter.
            if (null != multiSkiller)
            {
                if (multiSkiller.Equals(skill))
                {
                    multiSkiller.OnEnter();
                }
            }
            // crtSkill changes only after the old skill has exited and the new one has entered.
            // Clearing the cache here stops OnUpdate from promoting an older pending skill over
            // the one just started.
            crtSkill = skill;
            this.cachedSkill = null;
        }

        /// <summary>
        /// A null or unplayable skill returns quietly. Otherwise the skill's type picks the path;
        /// each path still has to pass its own state-machine trigger before the CD starts.
        /// </summary>
        public void Play(Skill skill)
        {
            if (null == skill)
            {
                return;
            }

            if (!IsPlayable(skill))
            {
                return;
            }

            SkillType skilltype = skill.type;
            switch (skilltype)
            {
                case SkillType.Pugong:
                    {
                        PlayPugong(skill);
                    }
                    break;
                case SkillType.Dazhao:
                    {
                        PlayDazhao(skill);
                    }
                    break;
                case SkillType.Shanbi:
                    {
                        PlayFangun(skill);
                    }
                    break;
                case SkillType.Jineng:
                    {
                        PlayXiaoJineng(skill);
                    }
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| skill.type=" + skilltype);
                    }
                    break;
            }
        }
        /// <summary>
        /// Decides by the animator's current clip. During a Jineng clip, the switch can happen only
        /// in houyao. During a Pugong clip, the new attack is cached or switched depending on
        /// huigui. When the clip belongs to no skill, the attack starts as soon as the trigger is
        /// accepted.
        /// </summary>
        private void PlayPugong(Skill pugong)
        {
            string crtClipName = this.thisRole.logicAnimator.GetCrtClipName();
            Skill skill = this.Find(crtClipName);
            if (null != skill)
            {
                if (skill.type == SkillType.Jineng)
                {
                    // Example: houyao 0.7 and clip time 0.75 lets the attack cut in; at clip time
                    // 0.5 the press is dropped, not cached.
                    float crtClipNormalizeTime = this.thisRole.logicAnimator.GetCrtClipNormalizeTime();
                    // 在小技能的后摇阶段才能主动打断
                    if (skill.houyaoNormalizedTime <= crtClipNormalizeTime)
                    {
                        if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_PUGONG_IN_HOUYAO))
                        {
                            pugong.OnCDStartWithcost();
                            SwitchTo(pugong);
                        }
                    }
                }
                else if (skill.type == SkillType.Pugong)
                {
                    // The trigger is asked first, and only on acceptance does the code decide
                    // between caching and switching.
                    if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_PUGONG))
                    {
                        // 普工过程中按键盘，玩家的攻击逻辑正在忙，此时如果能缓存技能，则缓存技能，否则玩家继续执行攻击动作。
                        float crtClipNormalizeTime = this.thisRole.logicAnimator.GetCrtClipNormalizeTime();
                        // Compares the animator clip time with crtSkill's huigui time. With huigui
                        // 0.6 and clip time 0.4, a cachable attack becomes cachedSkill, and
                        // OnUpdate promotes it once crtSkill.normalizeTime reaches 0.6. A
                        // non-cachable attack pressed before huigui is simply lost.
                        if (crtClipNormalizeTime < this.crtSkill.huiguiNormalizedTime)
                        {
                            if (pugong.isCachable)
                            {
                                this.cachedSkill = pugong;
                            }
                        }
                        else
                        {
                            pugong.OnCDStartWithcost();
                            SwitchTo(pugong);
                        }

                    }
                }
            }
            else
            {
                // The current clip is not a skill, e.g. no skill is playing, so only the plain
                // Pugong trigger is needed.
                if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_PUGONG))
                {
                    pugong.OnCDStartWithcost();
                    SwitchTo(pugong);
                }
            }
        }
        /// <summary>
        /// Second half of the two-step Dazhao begun by PlayDazhao. The CD was already started
        /// there, so only SwitchTo is needed. The field is cleared before switching, so a second
        /// call finds null, logs and returns.
        /// </summary>
        public void RunChangxiadazhao()
        {
            if (null == changxiadazhaoSkill)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.thisRole.getRoleIdStr() + "需要运行的场下大招信息不存在" + GetHashCode());
                }
                return;
            }

            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(this.thisRole.getRoleIdStr() + "需要运行的场下大招信息为" + changxiadazhaoSkill.Id + "|" + changxiadazhaoSkill.skillSeq);
            }
            Skill skill = changxiadazhaoSkill;
            changxiadazhaoSkill = null;
            SwitchTo(skill);
        }
        /// <summary>
        /// If the state machine can take IOTYPE_USE_CHANGXIADAZHAO, the skill does not start now:
        /// the role is moved and aimed, its state machine is activated and triggered, and the skill
        /// is stored for RunChangxiadazhao. Otherwise it runs as a normal Dazhao through
        /// IOTYPE_USE_DAZHAO.
        /// </summary>
        private void PlayDazhao(Skill dazhao)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(this.thisRole.getRoleIdStr() + "尝试运行大招:" + dazhao.Id + "|" + dazhao.skillSeq);
            }

            if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_CHANGXIADAZHAO))
            {
                Role role = this.thisRole.roleCollection.GetMainRole();
                // The role is placed at the point LogicUtils.GetTriSkillPoint works out from the
                // main role and this role, then given the main role's forward direction.
                Vector3 triSkillPoint = LogicUtils.GetTriSkillPoint(role, this.thisRole);
                this.thisRole.SetPosition(triSkillPoint);
                this.thisRole.SetForward(role.GetForward(), false);
                this.thisRole.stateMachine.OnActived();
                // CanDOIO was checked just above, so the result of SetTrigger is not used; the CD
                // starts and the skill is stored either way.
                this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_CHANGXIADAZHAO);

                this.changxiadazhaoSkill = dazhao;
                dazhao.OnCDStartWithcost();
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.thisRole.getRoleIdStr() + "是场下大招，要先走切入记住场下大招信息11111" + GetHashCode());
                }
            }
            else
            {
                if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_DAZHAO))
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError(this.thisRole.getRoleIdStr() + "尝试运行大招并立即执行了大招");
                    }
                    dazhao.OnCDStartWithcost();
                    SwitchTo(dazhao);
                }
            }
        }
        /// <summary>
        /// Tries two tiers. The first releases directly when IOTYPE_USE_SKILL is allowed. The
        /// second needs crtSkill to be playing and past its houyao time, then asks for
        /// IOTYPE_USE_SKILL_IN_HOUYAO. If the first tier's CanDOIO passes but its SetTrigger fails,
        /// control falls through to the houyao tier. A request that passes neither tier is dropped,
        /// not cached.
        /// </summary>
        private void PlayXiaoJineng(Skill xiaojineng)
        {
            if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_SKILL))
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("PlayXiaoJineng|当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以直接释放技能");
                }
                if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_SKILL))
                {
                    PlayXiaoJinengInternal(xiaojineng);
                    return;
                }
            }
            else
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("PlayXiaoJineng|当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "不能释放技能");
                }
            }
            // Uses crtSkill.normalizeTime here, not the animator clip time that PlayPugong reads.
            if (null != crtSkill && crtSkill.isPlaying)
            {
                if (crtSkill.houyaoNormalizedTime <= crtSkill.normalizeTime)
                {
                    if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_SKILL_IN_HOUYAO))
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("PlayXiaoJineng|" + xiaojineng.name + "当前技能" + crtSkill.name + "进入后摇阶段了，当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放技能");
                        }
                        // 在技能的后摇阶段才能打断技能
                        if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_SKILL_IN_HOUYAO))
                        {
                            PlayXiaoJinengInternal(xiaojineng);
                            return;
                        }
                    }
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("PlayXiaoJineng|" + xiaojineng.name + "当前技能" + crtSkill.name + "尚未进入后摇阶段，当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "不能释放技能");
                    }
                }
            }
        }

        /// <summary>
        /// Splits cost and CD for multiSkiller members. The main member pays MP only and does not
        /// start its CD; the last member starts the main member's CD without cost. A member that is
        /// neither main nor last gets neither. Any skill outside multiSkiller pays cost and starts
        /// its CD as usual.
        /// </summary>
        private void PlayXiaoJinengInternal(Skill xiaojineng)
        {
            if (null != multiSkiller)
            {
                if (multiSkiller.Equals(xiaojineng))
                {
                    Skill main = multiSkiller.GetMain();
                    if (System.Object.ReferenceEquals(main, xiaojineng))
                    {
                        main.CostMp();
                    }
                    else
                    {
                        Skill last = multiSkiller.GetLast();
                        if (System.Object.ReferenceEquals(last, xiaojineng))
                        {
                            main.OnCDStartWithoutcost();
                        }
                    }
                }
                else
                {
                    xiaojineng.OnCDStartWithcost();
                }
            }
            else
            {
                xiaojineng.OnCDStartWithcost();
            }
            SwitchTo(xiaojineng);
        }

        /// <summary>
        /// The two checks below only log; a cached or current skill does not stop the roll.
        /// SwitchTo then exits the current non-bullet skill and clears the cache.
        /// </summary>
        private void PlayFangun(Skill fangun)
        {
            if (null != cachedSkill)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.thisRole.getRoleIdStr() + "PlayFangun翻滚的时候还有缓存的技能" + cachedSkill.name);
                }
            }

            if (null != crtSkill)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.thisRole.getRoleIdStr() + "PlayFangun翻滚的时候还有正在运行的技能" + crtSkill.name);
                }
            }

            // Only the IOTYPE_USE_FANGUN trigger decides whether the roll starts; there is no
            // houyao rule for it.
            if (this.thisRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_USE_FANGUN))
            {
                fangun.OnCDStartWithcost();
                SwitchTo(fangun);
            }
        }

        /// <summary>
        /// Checks run in this order: multiSkiller rules, CD, MP, then a houyao override, and
        /// finally the skill's own IsPlayable. The main member of multiSkiller fails if
        /// IsPlayDisable is set; any other member fails unless multiSkiller is targetable. A skill
        /// that passes CD and MP returns true while crtSkill is in houyao and either houyao IO is
        /// allowed, whatever its type, without asking skill.IsPlayable().
        /// </summary>
        public bool IsPlayable(Skill skill)
        {
            if (null != multiSkiller)
            {
                if (multiSkiller.Equals(skill))
                {
                    if (System.Object.ReferenceEquals(multiSkiller.GetMain(), skill))
                    {
                        if (skill.IsPlayDisable())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!multiSkiller.IsTargetable())
                        {
                            return false;
                        }
                    }
                }
            }

            // CD and MP failures log at error level with the skill name, even though they are
            // ordinary outcomes of a button press.
            if (skill.IsCding())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.thisRole.getRoleIdStr() + "的cd尚未结束，不能释放技能" + skill.name + "|cd时间" + skill.cd);
                }
                return false;
            }

            if (skill.IsMpless())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.thisRole.getRoleIdStr() + "的能量不足，不能释放技能" + skill.name);
                }
                return false;
            }

            if (null != crtSkill && crtSkill.isPlaying && crtSkill.houyaoNormalizedTime <= crtSkill.normalizeTime)
            {

                if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_PUGONG_IN_HOUYAO))
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("IsPlayable|" + skill.name + "当前技能" + crtSkill.name + "进入后摇阶段了，当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放普攻");
                    }
                    return true;
                }
                else if (this.thisRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_USE_SKILL_IN_HOUYAO))
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("IsPlayable|" + skill.name + "当前技能" + crtSkill.name + "进入后摇阶段了，当前状态" + this.thisRole.stateMachine.skillActionStatusMachine.currentState + "可以释放技能");
                    }
                    return true;
                }
            }

            return skill.IsPlayable();
        }

        /// <summary>
        /// Sets thisRole, then chooses the table and Init method by role type, keyed by the role's
        /// model id. Hostage, Crystal, EnergyColumn and Assistant build nothing, so attacks, skills
        /// and shanbi stay null, and the null checks elsewhere cover them. Fenshen entries are also
        /// set up from here when InitMechaSkills calls back for each one.
        /// </summary>
        public void OnInitSkillManager(Role role, MechaInfo4Fight mecha4Fight = null)
        {
            this.thisRole = role;
            RoleType type = this.thisRole.GetRoleType();
            switch (type)
            {
                case RoleType.Mecha:
                    {
                        TblfightRoleinfo4Proto tmr = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());
                        InitMechaSkills(tmr, mecha4Fight);
                    }
                    break;
                case RoleType.Monster:
                case RoleType.BigMonster:
                    {
                        TblfightNpcinfo4Proto tnp = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());
                        InitMonsterSkills(tnp);
                    }
                    break;
                case RoleType.SmallBoss:
                    {
                        TblfightNpcinfo4Proto tnp = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());
                        // SmallBoss reads its skill ids from the role table by asset name equal to
                        // the role's name, while its level comes from the NPC table's dengji.
                        TblfightRoleinfo4Proto tblfightRoleinfo4Proto = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(item => item.assetName == this.thisRole.name);
                        InitSmallBossSkills(tblfightRoleinfo4Proto, (int)tnp.dengji);
                    }
                    break;
                case RoleType.BOSS:
                    {
                        TblfightNpcinfo4Proto tnp = TblfightNpcinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());
                        InitBossSkills(tnp);
                    }
                    break;
                case RoleType.Hostage:
                    break;
                case RoleType.Fenshen:
                    {
                        TblfightRoleinfo4Proto tmr = TblfightRoleinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());
                        InitFenshenSkills(tmr, mecha4Fight);
                    }
                    break;
                case RoleType.Crystal:
                    break;
                case RoleType.EnergyColumn:
                    break;
                case RoleType.Assistant:
                    break;
                case RoleType.Pet:
                    {
                        TpetPetinfo4Proto tmr = TpetPetinfo4ProtoArrayCsvHelper.GetById(this.thisRole.GetModelId());
                        InitPetSkills(tmr);
                    }
                    break;
                default:
                    if (BLDebug.isLogErrorEnabled) { BLDebug.LogError("不应该走到这里，肯定有参数填错了| roleType=" + type); }
                    break;
            }
        }
        /// <summary>
        /// Pet skills all use level 1: three passive slots, one attack and one skill. Passive ids
        /// go through InitBossPassiveSkills, which adds every id without filtering out zeros.
        /// </summary>
        private void InitPetSkills(TpetPetinfo4Proto petInfo)
        {
            int[] beidongs = new int[] { petInfo.beidong1Skillid, petInfo.beidong2Skillid, petInfo.beidong3Skillid };
            InitBossPassiveSkills(beidongs, 1);
            int[] attacks = new int[] { petInfo.attackSkillid };
            this.attacks = InitSkills(attacks, 1);
            int[] skills = new int[] { petInfo.skillSkillid };
            this.skills = InitSkills(skills, 1);
        }
        /// <summary>
        /// Monsters get only attack01, at the NPC table's dengji level. If the role-table row is
        /// missing, only a log is written and attacks stays as it was.
        /// </summary>
        private void InitMonsterSkills(TblfightNpcinfo4Proto tnp)
        {
            // 读不到特色技能可能是脏数据导致
            TblfightRoleinfo4Proto trp = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(item => item.assetName == this.thisRole.name);
            if (null != trp)
            {
                int[] attacks = new int[] { trp.attack01Skillid };
                this.attacks = InitSkills(attacks, (int)tnp.dengji);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("技能信息缺失|name=" + this.thisRole.name);
                }
            }
        }

        /// <summary>
        /// Unlike InitBossSkills, zero ids are not filtered: all five attack slots and three skill
        /// slots are built, and all are levelled by roleLevel.
        /// </summary>
        private void InitSmallBossSkills(TblfightRoleinfo4Proto trp, int roleLevel)
        {
            //trp被动技能
            int[] beidongs = new int[] { trp.skill06Skillid, trp.skill07Skillid, trp.skill08Skillid };
            InitBossPassiveSkills(beidongs, roleLevel);

            //trp攻击
            int[] attacks = new int[] { trp.attack01Skillid, trp.attack02Skillid, trp.attack03Skillid, trp.attack04Skillid, trp.attack05Skillid };
            this.attacks = InitSkills(attacks, roleLevel);

            //trp技能
            int[] skills = new int[] { trp.skill01Skillid, trp.skill02Skillid, trp.skill03Skillid };
            this.skills = InitSkills(skills, roleLevel);

            // Marks every attack cachable and numbers them 1 to n, which GetNextPugong and
            // OnUpdate rely on to chain and cache combo steps.
            for (int i = 0; i < this.attacks.Length; i++)
            {
                var a = this.attacks[i];
                a.SetCachable(true);
                a.SetGroupOrder(i + 1);
            }
        }

        /// <summary>
        /// Order matters. Passives come first, then attacks and skills with levels from
        /// mecha4Fight, then shanbi from skill05. multiSkiller is built from the finished skills
        /// array. Fenshen roles are initialised with the same data, and the Pugong chain flags are
        /// set last.
        /// </summary>
        private void InitMechaSkills(TblfightRoleinfo4Proto trp, MechaInfo4Fight mecha4Fight)
        {
            int[] beidongs = new int[] { trp.skill06Skillid, trp.skill07Skillid, trp.skill08Skillid };
            InitMechaPassiveSkills(beidongs, mecha4Fight);

            // 初始化普工技能
            int[] attacks = new int[] { trp.attack01Skillid, trp.attack02Skillid, trp.attack03Skillid, trp.attack04Skillid, trp.attack05Skillid };
            this.attacks = InitSkills(attacks, mecha4Fight);

            // 初始化小技能和大招
            int[] skills = null;
            // A positive skill04 id gives four skills and so turns on multiSkiller below;
            // otherwise only skill01 to skill03 are built.
            if (0 < trp.skill04Skillid)
            {
                skills = new int[] { trp.skill01Skillid, trp.skill02Skillid, trp.skill03Skillid, trp.skill04Skillid };
            }
            else
            {
                skills = new int[] { trp.skill01Skillid, trp.skill02Skillid, trp.skill03Skillid };
            }
            this.skills = InitSkills(skills, mecha4Fight);

            this.shanbi = InitShanbiSkill(trp.skill05Skillid);

            if (this.skills.Length == 4)
            {
                multiSkiller = new MultiSkiller(thisRole, this);
                multiSkiller.JoinSkill(this.skills[0]);
                multiSkiller.JoinSkill(this.skills[3]);
            }

            // Each Fenshen gets mecha4Fight assigned to dataFromServer before its own manager runs
            // OnInitSkillManager, which takes the Fenshen path of the role-type switch.
            List<Fenshen> fenshen = this.thisRole.GetFenshen();
            if (null != fenshen)
            {
                for (int i = 0; i < fenshen.Count; i++)
                {
                    var fs = fenshen[i];
                    fs.dataFromServer = mecha4Fight;
                    fs.GetSkillManager().OnInitSkillManager(fs, mecha4Fight);
                }
            }

            for (int i = 0; i < this.attacks.Length; i++)
            {
                var a = this.attacks[i];
                a.SetCachable(true);
                a.SetGroupOrder(i + 1);
            }
        }

        /// <summary>
        /// Keeps only attack ids above zero, e.g. ids [101, 102, 0, 0, 0] give two attacks numbered
        /// 1 and 2. Only a NvcikeFenshen also builds skills; other Fenshen roles keep skills null.
        /// No passives or shanbi are set up on this path.
        /// </summary>
        private void InitFenshenSkills(TblfightRoleinfo4Proto trp, MechaInfo4Fight mecha4Fight)
        {
            List<int> list = new List<int>();
            if (0 < trp.attack01Skillid) { list.Add(trp.attack01Skillid); }
            if (0 < trp.attack02Skillid) { list.Add(trp.attack02Skillid); }
            if (0 < trp.attack03Skillid) { list.Add(trp.attack03Skillid); }
            if (0 < trp.attack04Skillid) { list.Add(trp.attack04Skillid); }
            if (0 < trp.attack05Skillid) { list.Add(trp.attack05Skillid); }
            // 初始化普工技能
            int[] attacks = list.ToArray();
            this.attacks = InitSkills(attacks, mecha4Fight);

            // 初始化小技能和大招
            if(this.thisRole is NvcikeFenshen)
            {
                int[] skills = null;
                if (0 < trp.skill04Skillid)
                {
                    skills = new int[] { trp.skill01Skillid, trp.skill02Skillid, trp.skill03Skillid, trp.skill04Skillid };
                }
                else
                {
                    skills = new int[] { trp.skill01Skillid, trp.skill02Skillid, trp.skill03Skillid };
                }
                this.skills = InitSkills(skills, mecha4Fight);
            }

            for (int i = 0; i < this.attacks.Length; i++)
            {
                var a = this.attacks[i];
                a.SetCachable(true);
                a.SetGroupOrder(i + 1);
            }
        }

        /// <summary>
        /// Ids of 0 or below are skipped. Each passive's level comes from the first matching entry
        /// in mecha4Fight.skillInfos, or 0 when there is no match or no mecha4Fight.
        /// </summary>
        private void InitMechaPassiveSkills(int[] skillIds, MechaInfo4Fight mecha4Fight)
        {
            for (int i = 0; i < skillIds.Length; i++)
            {
                int skillId = skillIds[i];
                if (0 < skillId)
                {
                    int level = 0;
                    if (null != mecha4Fight)
                    {
                        for (int j = 0; j < mecha4Fight.skillInfos.Count; j++)
                        {
                            MechaSkillInfo msi = mecha4Fight.skillInfos[j];
                            if (msi.skillId == skillId)
                            {
                                level = msi.skillLevel;
                                break;
                            }
                        }
                    }
                    this.thisRole.AddPassiveSkill(skillId, level);
                }
            }

            // 加载机甲改造被动技能（无需id，由reformLevel控制）
            if (null != mecha4Fight && 0 < mecha4Fight.reformLevel)
            {
                List<int> reformPassiveIds = MechaReformUtil.GetReformSkillsForFight(this.thisRole.GetModelId(), mecha4Fight.reformLevel);
                for (int i = 0; i < reformPassiveIds.Count; i++)
                {
                    int passiveId = reformPassiveIds[i];
                    if (0 < passiveId)
                    {
                        this.thisRole.AddPassiveSkill(passiveId, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Adds every id at the same level, with no filter for ids of 0 or below.
        /// </summary>
        private void InitBossPassiveSkills(int[] skillIds, int skillLevel)
        {
            for (int i = 0; i < skillIds.Length; i++)
            {
                this.thisRole.AddPassiveSkill(skillIds[i], skillLevel);
            }
        }

        /// <summary>
        /// Drops ids of 0 or below from six attack slots and four skill slots, reusing one list for
        /// both. For example, attack ids [11, 12, 0, 0, 0, 0] give two attacks. BOSS attacks get no
        /// cachable flag or groupOrder, since GetExpectedPugong picks them at random. A missing
        /// role-table row only logs and leaves both arrays as they were.
        /// </summary>
        private void InitBossSkills(TblfightNpcinfo4Proto tnp)
        {
            // 读不到特色技能可能是脏数据导致
            TblfightRoleinfo4Proto trp = TblfightRoleinfo4ProtoArrayCsvHelper.GetBy(item => item.assetName == this.thisRole.name);
            if (null != trp)
            {
                // 初始化普工技能
                int[] attacks = new int[] { trp.attack01Skillid, trp.attack02Skillid, trp.attack03Skillid, trp.attack04Skillid, trp.attack05Skillid, trp.attack06Skillid };
                List<int> listAttackId = new List<int>();
                for (int i = 0; i < attacks.Length; i++)
                {
                    if (0 < attacks[i])
                    {
                        listAttackId.Add(attacks[i]);
                    }
                }
                attacks = listAttackId.ToArray();
                this.attacks = InitSkills(attacks, (int)tnp.dengji);

                // 初始化小技能和大招
                int[] skills = new int[] { trp.skill01Skillid, trp.skill02Skillid, trp.skill03Skillid, trp.skill04Skillid };
                listAttackId.Clear();
                for (int i = 0; i < skills.Length; i++)
                {
                    if (0 < skills[i])
                    {
                        listAttackId.Add(skills[i]);
                    }
                }
                skills = listAttackId.ToArray();
                this.skills = InitSkills(skills, (int)tnp.dengji);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("技能信息缺失|name=" + this.thisRole.name);
                }
            }
        }

        /// <summary>
        /// True only when the current clip belongs to a skill and its normalized time lies in [0,
        /// qianyaoNormalizedTime]; with qianyao 0.3, a time of 0.2 is true and 0.4 is false.
        /// </summary>
        public bool IsInQianyao()
        {
            string crtClipName = this.thisRole.logicAnimator.GetCrtClipName();
            Skill skill = this.Find(crtClipName);
            if (null != skill)
            {
                float crtClipNormalizeTime = this.thisRole.logicAnimator.GetCrtClipNormalizeTime();
                if (0 <= crtClipNormalizeTime && crtClipNormalizeTime <= skill.qianyaoNormalizedTime)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True for times in [houyaoNormalizedTime, 1]; a time above 1 counts as outside houyao.
        /// </summary>
        public bool IsInHouyao()
        {
            string crtClipName = this.thisRole.logicAnimator.GetCrtClipName();
            Skill skill = this.Find(crtClipName);
            if (null != skill)
            {
                float crtClipNormalizeTime = this.thisRole.logicAnimator.GetCrtClipNormalizeTime();
                if (skill.houyaoNormalizedTime <= crtClipNormalizeTime && crtClipNormalizeTime <= 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares by reference with the final entry of attacks, so it is true only for the last
        /// step of the combo chain.
        /// </summary>
        public bool IsInLastPugong()
        {
            if (null != this.crtSkill && this.crtSkill.type == SkillType.Pugong)
            {
                return System.Object.ReferenceEquals(this.attacks[this.attacks.Length - 1], this.crtSkill);
            }
            return false;
        }

        /// <summary>
        /// Checks only that crtSkill is a Pugong and some skill is cached; the cached skill's type
        /// is not checked.
        /// </summary>
        public bool IsHaveCachedPugong()
        {
            if (null != this.crtSkill && null != this.cachedSkill && crtSkill.type == SkillType.Pugong)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("当前普攻是" + this.crtSkill.name + "|缓存普攻是" + this.cachedSkill.name);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every skill in the array gets the same level; used for NPC, SmallBoss and Pet roles.
        /// </summary>
        private Skill[] InitSkills(int[] skillIds, int roleLevel)
        {
            Skill[] skills = new Skill[skillIds.Length];
            for (int i = 0; i < skillIds.Length; i++)
            {
                skills[i] = InitSkill(skillIds[i], roleLevel);
            }
            return skills;
        }
        /// <summary>
        /// With mecha4Fight, each skill's level is the first matching skillInfos entry, or 0 if
        /// none matches. Without it, skills whose table jinengleixing is non-zero take the role's
        /// damage-property level, while the others stay at 0.
        /// </summary>
        private Skill[] InitSkills(int[] skillIds, MechaInfo4Fight mecha4Fight)
        {
            Skill[] skills = new Skill[skillIds.Length];
            for (int i = 0; i < skillIds.Length; i++)
            {
                int skillId = skillIds[i];
                int level = 0;
                if (null != mecha4Fight)
                {
                    for (int j = 0; j < mecha4Fight.skillInfos.Count; j++)
                    {
                        MechaSkillInfo msi = mecha4Fight.skillInfos[j];
                        if (msi.skillId == skillId)
                        {
                            level = msi.skillLevel;
                            break;
                        }
                    }
                }
                else
                {
                    // 读本地表初始化时，非普攻技能的等级取角色的等级
                    TblskillSkillinfo4Proto skillInfo = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
                    if (skillInfo.jinengleixing != 0)
                    {
                        level = this.thisRole.GetDamageProperty().damagePerprotyReadonly.level;
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning(this.thisRole.getRoleIdStr() + "|" + this.thisRole.name + "|读本地表来初始化非普攻技能的等级:" + level);
                        }
                    }

                }
                skills[i] = InitSkill(skillId, level, mecha4Fight);
            }
            return skills;
        }
        /// <summary>
        /// Builds a lighter skill than InitSkill, at fixed level 1: timing points, event frames, CD
        /// and length only, with no cost, bulleter, triggers or sub-skills.
        /// </summary>
        private Skill InitShanbiSkill(int skillId)
        {
            TblskillSkillinfo4Proto tsp = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
            TblskillAnimationinfo4Proto tap = TblskillAnimationinfo4ProtoArrayCsvHelper.GetBy(item => item.modelName == this.thisRole.name && item.actionName == tsp.animationId);

            Skill skill = new Skill(thisRole, skillId, 1, tsp.animationId);
            skill.SetType((SkillType)tsp.jinengleixing);
            skill.SetHuiguiNormalizedTime(tap.huiguiBeginNormalizedTime);
            skill.SetQianyaoNormalizeTime(tap.qianyaoEndNormalizedTime);
            skill.SetHouyaoNormalizeTime(tap.houyaoBeginNormalizedTime);
            skill.SetEventFrames(GetEventFrameData(tap));
            skill.SetTotalCd(tsp.cd);
            // When jianceguize is above 1, the skill length comes from the table's jianceshijian
            // and the flag is true; otherwise it is the animator clip length for the skill's
            // animation.
            if (1 < tsp.jianceguize)
            {
                skill.SetSkillLength(true, tsp.jianceshijian);
            }
            else
            {
                skill.SetSkillLength(false, this.thisRole.logicAnimator.GetClipLengthBy(tsp.animationId));
            }
            return skill;
        }

        /// <summary>
        /// Reads the skill row, then the animation row matching both this role's name and the
        /// skill's animationId, and configures timing, cost, frames, bullets and triggers from
        /// them.
        /// </summary>
        private Skill InitSkill(int skillId, int skillLevel, MechaInfo4Fight mecha4Fight = null)
        {
            TblskillSkillinfo4Proto tsp = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
            TblskillAnimationinfo4Proto tap = TblskillAnimationinfo4ProtoArrayCsvHelper.GetBy(item => item.modelName == this.thisRole.name && item.actionName == tsp.animationId);

            Skill skill = new Skill(thisRole, skillId, skillLevel, tsp.animationId);
            // For BOSS roles, a positive subskillOrderSeq builds the next skill recursively at the
            // same level, without mecha4Fight, so the chain goes on until a row has a
            // subskillOrderSeq of 0 or below.
            if (0 < tsp.subskillOrderSeq && this.thisRole.GetRoleType() == RoleType.BOSS)
            {
                // 针对Boss技能是合一且是一口气全用出来的，由subskillOrderSeq配置确定下一个子技能是什么
                Skill nextSkill = InitSkill(tsp.subskillOrderSeq, skillLevel);
                skill.SetNextSkill(nextSkill);
            }
            skill.SetType((SkillType)tsp.jinengleixing);
            skill.SetHuiguiNormalizedTime(tap.huiguiBeginNormalizedTime);
            skill.SetQianyaoNormalizeTime(tap.qianyaoEndNormalizedTime);
            skill.SetHouyaoNormalizeTime(tap.houyaoBeginNormalizedTime);
            skill.SetEventFrames(GetEventFrameData(tap));
            skill.SetTotalCd(tsp.cd);
            // Only Jineng and Dazhao skills get a cost; Pugong and Shanbi skills are built without
            // one.
            if (skill.type == SkillType.Jineng || skill.type == SkillType.Dazhao)
            {
                skill.SetCost((SkillCostType)tsp.jinengxiaohaoleixing, tsp.xiaohaocanshu);
            }
            skill.SetEarn(tsp.huinengzhi);
            skill.SetPoBatizhi(tsp.powatizhi);
            skill.SetTuiqiucanshu(tap.tuiqiuxiaoguoStarttime, tap.tuiqiuxiaoguoEndtime);
            if (1 < tsp.jianceguize)
            {
                skill.SetSkillLength(true, tsp.jianceshijian);
            }
            else
            {
                skill.SetSkillLength(false, this.thisRole.logicAnimator.GetClipLengthBy(tsp.animationId));
            }

            // Only times strictly between 0 and 1 become dingping frames; 0, 1 and values outside
            // that range are ignored.
            List<float> teshudunzhenzu = tap.teshudunzhenzu;
            for (int i = 0; i < teshudunzhenzu.Count; i++)
            {
                float normalizeTime = teshudunzhenzu[i];
                if (0 < normalizeTime && normalizeTime < 1)
                {
                    skill.AddDingpingFrame(normalizeTime);
                }
            }

            // One positive bullet id is enough to create the bulleter, which then receives the
            // full id list, zeros included, together with launchTime.
            bool hasBullet = false;
            for (int i = 0; i < tsp.bulletIds.Count; i++)
            {
                if (0 < tsp.bulletIds[i])
                {
                    hasBullet = true;
                    break;
                }
            }
            if (hasBullet)
            {
                skill.skillBulleter = new BLSkillBulleter(thisRole, skill, tsp.bulletIds, tsp.launchTime);
            }

            SkillShouji shouji = new SkillShouji(tsp);
            skill.SetSkillShouji(shouji);

            List<int> jinengxiaoguozu = tsp.jinengxiaoguozu;
            for (int i = 0; i < jinengxiaoguozu.Count; i++)
            {
                skill.AddSkillTrigger(new SkillTrigger(this.thisRole, jinengxiaoguozu[i], skillLevel));
            }

            // A linked passive adds its trigger group to this skill only when its level from
            // GetBeidongSkillLevel is above 0; a missing table row for it is logged and skipped.
            if (0 < tsp.guanlianbeidong1)
            {
                int level = GetBeidongSkillLevel(tsp.guanlianbeidong1, mecha4Fight);
                if (0 < level)
                {
                    TblskillSkillinfo4Proto beidong = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(tsp.guanlianbeidong1);
                    if (null != beidong)
                    {
                        for (int i = 0; i < beidong.jinengxiaoguozu.Count; i++)
                        {
                            int skillTriggerId = beidong.jinengxiaoguozu[i];
                            skill.AddGuanlianSkillTrigger(tsp.guanlianbeidong1, new SkillTrigger(this.thisRole, skillTriggerId, level));
                        }
                    }
                    else
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("无效的关联被动Id1=" + tsp.guanlianbeidong1 + "|role=" + thisRole.name + "|skill=" + skill.name);
                        }
                    }

                }
            }

            if (0 < tsp.guanlianbeidong2)
            {
                int level = GetBeidongSkillLevel(tsp.guanlianbeidong2, mecha4Fight);
                if (0 < level)
                {
                    TblskillSkillinfo4Proto beidong = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(tsp.guanlianbeidong2);
                    if (null != beidong)
                    {
                        for (int i = 0; i < beidong.jinengxiaoguozu.Count; i++)
                        {
                            int skillTriggerId = beidong.jinengxiaoguozu[i];
                            skill.AddGuanlianSkillTrigger(tsp.guanlianbeidong2, new SkillTrigger(this.thisRole, skillTriggerId, level));
                        }
                    }
                    else
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("无效的关联被动Id2=" + tsp.guanlianbeidong2 + "|role=" + thisRole.name + "|skill=" + skill.name);
                        }
                    }
                }
            }

            skill.SetWarnningFrames();
            skill.SetPreviewFrames();

            return skill;
        }

        /// <summary>
        /// With mecha4Fight, returns the level of the first skillInfos entry whose id matches, or 0
        /// if none does, which turns the linked passive off. Without it, returns the role's
        /// damage-property level, so table-driven roles always get the passive at their own level.
        /// </summary>
        private int GetBeidongSkillLevel(int beidongId, MechaInfo4Fight mecha4Fight)
        {
            if (null != mecha4Fight)
            {
                for (int j = 0; j < mecha4Fight.skillInfos.Count; j++)
                {
                    MechaSkillInfo msi = mecha4Fight.skillInfos[j];
                    if (msi.skillId == beidongId)
                    {
                        return msi.skillLevel;
                    }
                }
            }
            else
            {
                return this.thisRole.GetDamageProperty().damagePerprotyReadonly.level;
            }
            return 0;
        }

        /// <summary>
        /// Public builder for passive skills, using the skill table only: no animation timings,
        /// event frames, bulleter or linked passives. Unlike InitSkill, it follows subskillOrderSeq
        /// for any role type, and those sub-skills are built by InitSkill with full animation data.
        /// </summary>
        public Skill InitPassiveSkill(int skillId, int skillLevel)
        {
            TblskillSkillinfo4Proto tsp = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);

            Skill skill = new Skill(thisRole, skillId, skillLevel, tsp.animationId);
            if (0 < tsp.subskillOrderSeq)
            {
                Skill nextSkill = InitSkill(tsp.subskillOrderSeq, skillLevel);
                skill.SetNextSkill(nextSkill);
            }
            skill.SetType((SkillType)tsp.jinengleixing);
            skill.SetTotalCd(tsp.cd);
            if (skill.type == SkillType.Jineng || skill.type == SkillType.Dazhao)
            {
                skill.SetCost((SkillCostType)tsp.jinengxiaohaoleixing, tsp.xiaohaocanshu);
            }
            skill.SetEarn(tsp.huinengzhi);
            skill.SetPoBatizhi(tsp.powatizhi);
            if (1 < tsp.jianceguize)
            {
                skill.SetSkillLength(true, tsp.jianceshijian);
            }
            else
            {
                skill.SetSkillLength(false, this.thisRole.logicAnimator.GetClipLengthBy(tsp.animationId));
            }

            SkillShouji shouji = new SkillShouji(tsp);
            skill.SetSkillShouji(shouji);

            List<int> jinengxiaoguozu = tsp.jinengxiaoguozu;
            for (int i = 0; i < jinengxiaoguozu.Count; i++)
            {
                skill.AddSkillTrigger(new SkillTrigger(this.thisRole, jinengxiaoguozu[i], skillLevel));
            }

            skill.SetWarnningFrames();
            skill.SetPreviewFrames();

            return skill;
        }

        /// <summary>
        /// Maps up to ten per-slot lists onto frame numbers in blocks of five: list i covers frames
        /// i*5+1 to i*5+5, and entries past the fifth are ignored. Values of 0 or below are skipped
        /// but still use up their frame number, so list index 1 holding [0.2, 0, 0.5] gives frame 6
        /// mapped to 0.2 and frame 8 mapped to 0.5. Keys cannot repeat, because each list has its
        /// own range.
        /// </summary>
        private Dictionary<int, float> GetEventFrameData(TblskillAnimationinfo4Proto tap)
        {
            Dictionary<int, float> eventFrames = new Dictionary<int, float>(0);
            List<float>[] shanghaizhenzus = new List<float>[] { tap.shanghaizhenzu1, tap.shanghaizhenzu2, tap.shanghaizhenzu3, tap.shanghaizhenzu4, tap.shanghaizhen5, tap.shanghaizhen6, tap.shanghaizhen7, tap.shanghaizhen8, tap.shanghaizhen9, tap.shanghaizhen10 };
            for (int i = 0; i < shanghaizhenzus.Length; i++)
            {
                List<float> shanghaizhenzu = shanghaizhenzus[i];
                for (int j = 0, frameNo = i * 5 + 1; j < shanghaizhenzu.Count && frameNo <= (i + 1) * 5; j++, frameNo++)
                {
                    if (0 < shanghaizhenzu[j])
                    {
                        eventFrames.Add(frameNo, shanghaizhenzu[j]);
                    }
                }
            }
            return eventFrames;
        }
    }
}
