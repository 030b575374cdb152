/*
 * Manages a team whose members can be swapped during a fight. Each added role is sorted:
 * assistants go to their own list, and every other role goes to the base roles list. All but
 * Fenshen roles are also registered with a lazily created RoleSwitcher, whose first, second and
 * third ids decide the main role and the ones that can follow. OnActive starts the first roles up
 * to the fight's limit plus every assistant. Each sub-update runs the assistants, then checks
 * whether the lead is dead so the switcher can bring in a living member. A Mecha lead becomes a
 * ghost after a delay in team or boss fights.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
using UnityEngine;


namespace Telderix.NewPk.Core
{
    public class SwitchableRoleCollection : RoleCollection
    {
        public SwitchableRoleCollection(int zoneId, int collectionId, int level, RoleCollectionType roleCollectionType) : base(zoneId, collectionId, level, roleCollectionType)
        {

        }

        /// <summary>
        /// 可切换的角色组的切人类
        /// </summary>
        private RoleSwitcher _switcher;

        /// <summary>
        /// Created on first access. AddRole goes through this property, so the switcher exists from
        /// the first non-assistant role onward.
        /// </summary>
        public RoleSwitcher switcher
        {
            get
            {
                if(_switcher == null)
                {
                    _switcher = new RoleSwitcher(this);
                }

                return _switcher;
            }
        }

        private List<Role> assistants = new List<Role>();

        public override RoleSwitcher GetRoleSwitcher()
        {
            return switcher;
        }

        public override void AddRole(Role role)
        {
            // Assistants never enter roles or the switcher. GetFirstRole and the activation loop
            // do not see them, and they are reached only through the assistant getters.
            if (role.GetRoleType() == RoleType.Assistant)
            {
                assistants.Add(role);
            }
            else
            {
                roles.Add(role);
                // Fenshen roles are kept in roles, so OnActive's index cap counts them. They get
                // no switcher slot, so they can never be first, second or third.
                if (role.GetRoleType() != RoleType.Fenshen)
                {
                    switcher.Add(role.roleId);
                }
            }
        }

        /// <summary>
        /// 取第一个角色
        /// </summary>
        /// <returns></returns>
        public Role GetFirstRole()
        {
            var roleId = switcher.GetFirstRoleId();
            // A switcher id of 0 or below returns null without a lookup. The second and third
            // slots use the same check.
            if (0 < roleId)
            {
                return GetRoleById(roleId);
            }
            return null;
        }

        /// <summary>
        /// 取第二个角色
        /// </summary>
        /// <returns></returns>
        public Role GetSecondRole()
        {
            var roleId = switcher.GetSecondRoleId();
            if (0 < roleId)
            {
                return GetRoleById(roleId);
            }
            return null;
        }

        /// <summary>
        /// 取第三个角色
        /// </summary>
        /// <returns></returns>
        public Role GetThirdRole()
        {
            var roleId = switcher.GetThirdRoleId();
            if (0 < roleId)
            {
                return GetRoleById(roleId);
            }
            return null;
        }

        public override int GetAssistantCount()
        {
            return assistants.Count;
        }

        public override Role GetAssistantByIndex(int index)
        {
            // Out-of-range indexes return null. For example, index 2 with two assistants gives
            // null.
            if(0 <= index && index < assistants.Count)
            {
                return assistants[index];
            }
            return null;
        }

        /// <summary>
        /// 可切换的角色组，开始时激活可上场的角色
        /// </summary>
        public override void OnActive()
        {
            // Acts only from the inactive state. Any later call returns at once, so roles are not
            // activated twice through here.
            if (!stateMachine.IsInactive())
                return;
            _activator.ActiveCompleted();
            stateMachine.ChangeState(RoleCollectionState.Actived);

            // The cap applies to positions in roles in insertion order. For example, with 5 roles
            // and a maximum of 3, indices 0, 1 and 2 are activated, and 3 and 4 stay inactive.
            int maxFigthCount = PkLogicManager.GetInstance().fightClass.GetFightInRoleMaxCount();
            if (BLDebug.isLogErrorEnabled) BLDebug.LogError("本场战斗可上场的最大角色输为：" + maxFigthCount);

            for (int i=0; i< roles.Count; i++) {
                if (i < maxFigthCount) {
                    Role role = roles[i];
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("|当前索引|" + i + "|最大可上场角色数:"+ maxFigthCount + "|预备上场的角色是" + role.getRoleIdStr()+ role.hpValue);
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("需要立即上场的角色是:" + role.getRoleIdStr());

                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError("成功激活上场的角色为：" + role.getRoleIdStr()+ role.hpValue + role.stateMachine.skillActionStatusMachine.currentState + "|role.stateMachine.state"+ role.stateMachine.state);

                    role.OnActive();
                }
            }

            // Assistants are activated with no limit on their number.
            for (int i = 0; i < assistants.Count; i++)
            {
                Role assistant = assistants[i];
                assistant.OnActive();
          
            }
        }

        /// <summary>
        /// Returns early for a team of one role or none. Otherwise, each role at 0 HP or below that
        /// is not yet dead goes through the death steps in order: passive skills, then buff runner
        /// removal, then the HP_TO_ZERO trigger, then the Dead state. Roles keep their places in
        /// the list.
        /// </summary>
        private void MoveDeadRole2Last()
        {
            if (roles.Count <= 1)
                return;

            for(int i = 0; i < roles.Count; ++i)
            {
                var role = roles[i];
                if (role.hpValue.crtValue <= 0&& !role.stateMachine.IsDead())
                {
                    if (BLDebug.isLogErrorEnabled) BLDebug.LogError(role.getRoleIdStr() + role.hpValue + "|MoveDeadRole2Last|还没上场就要立即切成死亡状态");
                    role.passiveSkillProxy.OnDead();
                    role.RemoveAllBLSkillBuffRunnerOnDead();
                    role.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_HP_TO_ZERO);
                    role.stateMachine.OnDead(RoleDeadState.Dead);
                }
            }

        }

        /// <summary>
        /// The main role is whichever role holds the switcher's first slot, so it changes when a
        /// switch succeeds.
        /// </summary>
        public override Role GetMainRole()
        {
            return GetFirstRole();
        }

        public override void OnSubDead()
        {

            var role = GetFirstRole();
            if (role != null)
            {
                // Only a Mecha lead becomes a ghost; other role types, or an empty first slot,
                // are left as they are.
                if (role.GetRoleType() == RoleType.Mecha)
                {
                    SwitchToGhost(role);
                }
            }
        }

        private void SwitchToGhost(Role role)
        {
            // Other fight types skip the ghost step, and the Mecha stays in its normal dead state.
            if(PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.TEAM
                || PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.BOSS)
            {
                var delayTimeBeforeGhost = role.logicAnimator.GetClipLengthBy("dead");
                // Waits for the dead clip length plus ghost_appear_delay. For example, a 1.2 s
                // clip with a 0.8 s setting gives 2.0 s. The captured role is changed when the
                // timer fires, with no new check of its state.
                LogicTime.GetCurrent().DelayRunByTime(delayTimeBeforeGhost + ConfigData.GetInstance().gameSet.ghost_appear_delay, delegate
                {
                    role.stateMachine.OnDead(RoleDeadState.Ghost);
                    role.stateMachine.skillActionStatusMachine.InitActionStatus(BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN, BLSkillActionStatusType.ACTIONSTATUS_KONGXIAN);
                    role.logicAnimator.SetTrigger("idle");

                    // The logic state changes first. The view is then told with an idle animation
                    // event, followed by the ghost event.
                    var animationEvent = AnimationViewEvent.NewEvent();
                    animationEvent.sender = role;
                    animationEvent.type = AnimationViewEventType.AnimationEvent;
                    animationEvent.stringValue = "idle";
                    animationEvent.floatValue = 0.0f;
                    PKViewEventManager.Send(animationEvent);

                    var ghostEvent = GhostViewEvent.NewEvent();
                    ghostEvent.ghoster = role;
                    PKViewEventManager.Send(ghostEvent);
                });
            }
        }

        public override RCType GetRCType()
        {
            return RCType.Switchable;
        }

        public override float GetRoleSwitchCdTimeTotal()
        {
            return switcher.minSwitchRoleCdTime;
        }

        public override float GetRoleSwitchCdLeftTime()
        {
            // Time left is the cooldown minus the time since the last switch, with a floor of 0.
            // For example, with a 3 s cooldown and a last switch at 10 s, the time left is 1.5 at
            // 11.5 s and 0 at 14 s.
            var left = switcher.minSwitchRoleCdTime - (LogicTime.GetCurrent().time - switcher.lastSwitchRoleTime);
            if (left < 0)
                left = 0.0f;
            return left;
        }

        public override void OnSubUpdate(float deltaTime)
        {
            for (int i = 0; i < assistants.Count; i++)
            {
                // Assistants update before the lead check, every sub-update.
                assistants[i].OnUpdate(deltaTime);
            }

            // 因为一些特殊情况，如：普攻击杀，到切换下一个角色，由于持续时间短，而又引起循环，导致逻辑混乱则先扔到下一帧去做
            TrySwitchDeadedMainRole();
        }


        /// <summary>
        /// Runs every sub-update. A lead at 0 HP that never entered a dead state first goes through
        /// the death steps, so the check below sees it as dead. If TrySwitchRole does not switch,
        /// the same attempt is made again on a later update.
        /// </summary>
        private void TrySwitchDeadedMainRole()
        {
            var firstRole = GetFirstRole();
            // With no first role, it logs and returns without switching.
            if (firstRole == null)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("不可能执行这个");
                return;
            }

            if (!firstRole.stateMachine.IsDead() && firstRole.hpValue.crtValue <= 0)
            {
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("一上场就是死的： " + firstRole.getRoleIdStr() + "|" + firstRole.hpValue + "|" + firstRole.stateMachine.state);
                firstRole.passiveSkillProxy.OnDead();
                firstRole.RemoveAllBLSkillBuffRunnerOnDead();
                firstRole.OnDead();
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("一上场就是死的走完死亡逻辑之后： " + firstRole.getRoleIdStr() + "|" + firstRole.hpValue + "|" + firstRole.stateMachine.state);
            }


            // The third role is tried only when the second is missing or dead. For example, if the
            // lead and second are dead and the third is alive, the lead is swapped with the third.
            // If all three are dead, no switch is attempted.
            if (firstRole.stateMachine.IsDead())
            {
                var secondRole = GetSecondRole();
                if (secondRole != null && !secondRole.stateMachine.IsDead())
                {
                    if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("第二个角色没死可以切人，但是不一定切成功哈，可能目标正在场上放大招之类的");
                    switcher.TrySwitchRole(firstRole.roleId, secondRole.roleId);
                }
                else
                {
                    var thirdRole = GetThirdRole();
                    if (thirdRole != null && !thirdRole.stateMachine.IsDead())
                    {
                        if (BLDebug.isLogWarningEnabled) BLDebug.LogWarning("第三个角色没死可以切人，但是不一定切成功哈，可能目标正在场上放大招之类的");
                        switcher.TrySwitchRole(firstRole.roleId, thirdRole.roleId);
                    }
                }
            }
        }
    }
}
