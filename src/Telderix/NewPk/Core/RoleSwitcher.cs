/*
 * Keeps a three-slot order of role ids for one switchable role collection: slot 0 holds the role
 * on the field and slots 1 and 2 hold the bench. Add fills the slots after Clear has emptied them.
 * IsSwitchable runs the ordered switch rules (slot match, death, buffs, cooldown, action states),
 * and the public TrySwitchRole uses it before it chooses one of two paths. If the target role is
 * already visible, only the slot order changes. Otherwise the private TrySwitchRole swaps the
 * slots, places the incoming role and fires its animation triggers. Every swap stamps
 * _lastSwitchRoleTime, which the next IsSwitchable call measures against the cooldown.
 */
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 可换人的角色集合
    /// </summary>
    public class RoleSwitcher
    {
        /// <summary>
        /// 可换人角色数量
        /// </summary>
        public const int length = 3;
        /// <summary>
        /// 可换人角色集合
        /// </summary>
        SwitchableRoleCollection roleCollection;
        /// <summary>
        /// 角色排序
        /// </summary>
        readonly int[] roleIndexArray = new int[length];
        /// <summary>
        /// 切换角色的时间间隔-秒
        /// </summary>
        private float _minSwitchRoleCdTime = 10f;
        /// <summary>
        /// 上一次角色切换时间
        /// </summary>
        private float _lastSwitchRoleTime = -10;

        /// <summary>
        /// 创建可换人的角色集合
        /// </summary>
        /// <param name="roleCollectionTmp">角色集合数据</param>
        public RoleSwitcher(SwitchableRoleCollection roleCollectionTmp)
        {
            // Clear must run before any Add, because Add only writes into slots that still hold 0.
            roleCollection = roleCollectionTmp;
            Clear();
            // The cooldown read from config replaces the field default of 10, so that default has
            // no effect after construction.
            _minSwitchRoleCdTime = ConfigData.GetInstance().playerSet.playerSwitchCD;
            FightClass fightClass = PkLogicManager.GetInstance().fightClass;
            if (fightClass is StarcraftCaptureFightClass || fightClass is StarcraftPlunderFightClass
                || fightClass is UnlimitedMineFightClass || fightClass is CrossServerWarCaptureFightClass)
            {
                // With a zero cooldown, the check in IsSwitchable (elapsed <= 0) still blocks a
                // second switch at the same logic time, but it allows any later one.
                _minSwitchRoleCdTime = 0;
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("切人CD间隔时间为： " + _minSwitchRoleCdTime);
            }
        }

        public float minSwitchRoleCdTime
        {
            get { return _minSwitchRoleCdTime; }
        }

        public float lastSwitchRoleTime
        {
            get { return _lastSwitchRoleTime; }
        }

        /// <summary>
        /// 添加角色id到角色集合中
        /// </summary>
        /// <param name="roleId"></param>
        public void Add(int roleId)
        {
            // Each id goes into the first slot that still holds 0. Once all three slots are
            // filled, further ids are dropped without notice. Duplicate ids are not checked, and
            // an id of 0 leaves the slot empty.
            for (int i = 0; i < roleIndexArray.Length; i++)
            {
                if (roleIndexArray[i] == 0)
                {
                    roleIndexArray[i] = roleId;
                    break;
                }
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("角色选择器添加角色id|" + roleId + "后|" + StringUtil.ToString(roleIndexArray));
            }
        }

        public void Clear()
        {
            //清理角色集合
            for (int i = 0; i < roleIndexArray.Length; i++)
            {
                roleIndexArray[i] = 0;
            }
        }

        /// <summary>
        /// 角色是否可以切换
        /// </summary>
        /// <param name="firstRoleId">第一位置角色Id</param>
        /// <param name="newRoleId">待切换角色Id</param>
        /// <returns></returns>
        public bool IsSwitchable(int firstRoleId, int newRoleId)
        {
            // Both lookups run before the slot check, but their results are only used after it
            // passes.
            Role firstRole = roleCollection.GetRoleById(firstRoleId);
            Role secondRole = roleCollection.GetRoleById(newRoleId);
            if (GetFirstRoleId() != firstRoleId)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("上阵第一位的机甲是：" + GetFirstRoleId() + "，而不是:" + firstRoleId + ",因此不能切换");
                }
                return false;
            }
            if (firstRole == null)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("第一位置角色id是错误的，找不到角色信息|" + firstRoleId);
                }
                return false;
            }
            if (secondRole == null)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("待切换角色id是错误的，找不到角色信息|" + newRoleId);
                }
                return false;
            }
            // A dead target is refused even when the on-field role is also dead, because this
            // check comes first.
            if (secondRole.stateMachine.IsDead() == true)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("需要切换的目标角色是：" + GetFirstRoleId() + "已经死掉不能切换");
                }
                return false;
            }
            if (secondRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("需要切换的目标角色是：" + GetFirstRoleId() + "正在释放场下大招不能切换");
                }
                return false;
            }
            // When the on-field role is dead, the switch is allowed without looking at the
            // cooldown, buffs or action states.
            if (firstRole.stateMachine.IsDead() == true)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(firstRole.getRoleIdStr() + "第一个机甲已经死了，必须能切");
                }
                return true;
            }
            var buffSkill = firstRole.GetBinsiHuanrenBLPassiveSkill();
            // This branch changes state: HuanLe is called on the passive skill during the check
            // itself. Because TrySwitchRole calls IsSwitchable, one allowed attempt uses it up,
            // and the cooldown is then skipped.
            if (buffSkill != null && buffSkill.IsHuanren())
            {
                buffSkill.HuanLe();
                return true;
            }

            // Example: cooldown 10, last switch at 5, now 14 gives 9 <= 10, so the switch is
            // refused and the log reports 1 more second to wait.
            if (LogicTime.GetCurrent().time - lastSwitchRoleTime <= minSwitchRoleCdTime)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("CD时间不够，所以不能切换角色|还需要等" + (minSwitchRoleCdTime - (LogicTime.GetCurrent().time - lastSwitchRoleTime)));
                }
                return false;
            }
            if (secondRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIADAZHAO)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("需要切换的目标角色是：" + secondRole.getRoleIdStr() + "正在释放场下大招，不能切换");
                }
                return false;
            }

            // Buff-based locks are checked on the outgoing role first and then on the target.
            // Either one refuses the switch.
            if (firstRole.IsCanNotSwitchRole())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("上阵第一位的角色是：" + GetFirstRoleId() + "受Buff影响不能切换" + firstRole.getBuffIdListStr());
                }
                return false;
            }
            if (secondRole.IsCanNotSwitchRole())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("需要切换的目标角色是：" + GetFirstRoleId() + "受Buff影响不能切换" + firstRole.getBuffIdListStr());
                }
                return false;
            }
            //需要初始化的第一个角色 不需要跑下面的状态机判断逻辑isCanChangeActionStatus
            if (secondRole.stateMachine.IsVisible())
            {
                return true;
            }

            //判断第一个角色的状态是否允许
            BLSkillActionStatusIOType type = BLSkillActionStatusIOType.IOTYPE_HUAN_REN;
            // During a normal attack or small skill, only the recovery phase (IsInHouyao) changes
            // the IO type to IOTYPE_HUAN_REN_HOUYAO. Outside it, the code only logs and keeps
            // IOTYPE_HUAN_REN, so CanDOIO makes the decision.
            if (firstRole.stateMachine.IsXiaoJineng() || firstRole.stateMachine.IsAttacking())
            {
                if (firstRole.GetSkillManager().IsInHouyao())
                {
                    type = BLSkillActionStatusIOType.IOTYPE_HUAN_REN_HOUYAO;
                }
                else
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("上阵第一位的角色是：" + GetFirstRoleId() + "普攻和技能非后摇阶段不能换人" + firstRole.stateMachine.skillActionStatusMachine.currentState);
                    }
                }
            }
            if (!firstRole.stateMachine.IsDead())
            {
                if (!firstRole.stateMachine.skillActionStatusMachine.CanDOIO(type))
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("上阵第一位的角色是：" + GetFirstRoleId() + "没死受动作状态机影响不能切换" + firstRole.stateMachine.skillActionStatusMachine.currentState);
                    }
                    return false;
                }
            }


            //判断第二个角色的状态是否允许
            if (!secondRole.stateMachine.skillActionStatusMachine.CanDOIO(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU))
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("待切换的角色是：" + newRoleId + "受动作状态机影响不能切换" + secondRole.stateMachine.skillActionStatusMachine.currentState);
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// 尝试切换角色
        /// </summary>
        public void TrySwitchRole(int firstRoleId, int newRoleId)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(roleCollection.GetCollectionIdStr() + "尝试切换机甲|" + firstRoleId + "|到" + newRoleId);
            }
            // Ids of 0 or below are ignored, since 0 marks an empty slot.
            if (firstRoleId <= 0 || newRoleId <= 0)
            {
                return;
            }
            if (GetFirstRoleId() != firstRoleId)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("上阵第一位的机甲是：" + GetFirstRoleId() + "，而不是:" + firstRoleId + ",因此不能切换");
                }
                return;
            }

            if (!IsSwitchable(firstRoleId, newRoleId))
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("不满足切换条件，不能切换角色从" + firstRoleId + "到" + newRoleId);
                }
                return;
            }
            Role secondRole = roleCollection.GetRoleById(newRoleId);

            // A target still in ACTIONSTATUS_QIECHU has that status ended and its animator reset
            // to idle before it is brought in.
            if (secondRole.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_QIECHU)
            {
                secondRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
                secondRole.logicAnimator.SetTrigger("idle");
                Debug.LogError("命中了一次");
            }

            // For a role already on the field, only the slot order, and with it the event
            // receivers, changes. No position or animation trigger is applied.
            if (secondRole.stateMachine.IsVisible())//角色已经在场上
            {
                if (GetSecondRoleId() == newRoleId)
                {
                    SwitchRoleIndexOnly(1);
                    return;
                }
                if (GetThirdRoleId() == newRoleId)
                {
                    SwitchRoleIndexOnly(2);
                    return;
                }
            }
            // Slot 1 is matched before slot 2. A target found in neither slot leaves the order
            // unchanged and is only logged.
            if (GetSecondRoleId() == newRoleId)
            {
                TrySwitchRole(1);
                return;
            }
            if (GetThirdRoleId() == newRoleId)
            {
                TrySwitchRole(2);
                return;
            }
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("槽位2,3的角色不是" + newRoleId + "而是" + GetSecondRoleId() + "和" + GetThirdRoleId());
            }
        }


        /// <summary>
        /// 根据第一个角色死亡换人
        /// </summary>
        public void SwitchRoleByFirstRoleDead()
        {
            // The lookup uses whatever id slot 0 holds at the moment of the call.
            Role firstRole = roleCollection.GetRoleById(GetFirstRoleId());

            if (!firstRole.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("主角色没死，不能走强切逻辑");
                }
                return;
            }
        }
        /// <summary>
        /// 交换角色位置
        /// </summary>
        /// <param name="fid">FirstIndex</param>
        /// <param name="tid">ToIndex</param>
        void Switch(int fid, int tid)
        {
            // fid and tid are compared with slot values, so they act as role ids, not indexes.
            // Every slot holding one is rewritten to the other; for example, [7,8,9] with
            // Switch(7,9) becomes [9,8,7]. The cooldown stamp is taken even if neither id is
            // present.
            _lastSwitchRoleTime = LogicTime.GetCurrent().time;
            for (int i = 0; i < roleIndexArray.Length; i++)
            {
                if (roleIndexArray[i] == fid)
                {
                    roleIndexArray[i] = tid;
                }
                else if (roleIndexArray[i] == tid)
                {
                    roleIndexArray[i] = fid;
                }
            }
        }

        void TrySwitchRole(int indexNeed)
        {
            // The names are reversed here: firstId is the incoming role from slot indexNeed, and
            // secondId is the outgoing role from slot 0. Example: [7,8,9] with indexNeed 2 becomes
            // [9,8,7], so 9 comes in and 7 goes out.
            int firstId = roleIndexArray[indexNeed];
            int secondId = roleIndexArray[0];
            roleIndexArray[indexNeed] = secondId;
            roleIndexArray[0] = firstId;

            // This stamp starts the cooldown that IsSwitchable checks on the next attempt.
            _lastSwitchRoleTime = LogicTime.GetCurrent().time;

            Role firstRole = roleCollection.GetRoleById(secondId);
            Role secondRole = roleCollection.GetRoleById(firstId);
            // The incoming role is placed at a point computed from both roles and turned to face
            // the outgoing role's direction.
            Vector3 triSkillPoint = LogicUtils.GetTriSkillPoint(firstRole, secondRole);
            secondRole.SetPosition(triSkillPoint);
            secondRole.SetForward(firstRole.GetForward(), false);
            // The IO type is chosen with the same rule IsSwitchable used, so the trigger matches
            // the state that was checked.
            BLSkillActionStatusIOType type = BLSkillActionStatusIOType.IOTYPE_HUAN_REN;
            if (firstRole.stateMachine.IsXiaoJineng() || firstRole.stateMachine.IsAttacking())
            {
                if (firstRole.GetSkillManager().IsInHouyao())
                {
                    type = BLSkillActionStatusIOType.IOTYPE_HUAN_REN_HOUYAO;
                }
            }
            secondRole.stateMachine.OnActived();
            secondRole.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_CHANGSHANG_QIECHU);
            // A dead outgoing role is disabled at once and sent to the last slot. A living one
            // instead gets the configured qiechuDonghuaDelayTime and the chosen trigger, which
            // plays its exit animation.
            if (firstRole.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("被切下场的角色已经死了，直接隐藏" + firstRole.getRoleIdStr());
                }
                firstRole.stateMachine.OnDisabled();
                MoveDeadRoleToLastIndex(indexNeed);
            }
            else
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("需要延迟切出动画");
                }
                firstRole.stateMachine.skillActionStatusMachine.qiechuDonghuaDelayTime = ConfigUtils.GetGlobalValue("qiechuDonghuaDelayTime");
                firstRole.stateMachine.SetTrigger(type);
            }
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TrySwitchRole|切角色上场了");
            }
            // The event carries the incoming role's zone, collection and role id.
            PKViewEventManager.Send<SwitchRoleSuccEvent>(SwitchRoleSuccEvent.NewEvent(secondRole.roleCollection.zoneId, secondRole.roleCollection.collectionId, secondRole.roleId));
        }
        /// <summary>
        /// 将机甲移动到最后一个位置
        /// </summary>
        /// <param name="indexNeed"></param>
        void MoveDeadRoleToLastIndex(int indexNeed)
        {
            // After the swap, slot indexNeed holds the dead role. If that slot is already the last
            // one, nothing needs to move.
            if (indexNeed == roleIndexArray.Length - 1)
            {
                return;
            }
            // An empty last slot means a two-role lineup, so the dead role stays where it is.
            if (roleIndexArray[roleIndexArray.Length - 1] <= 0)
            {
                return;//只有两个角色阵容的话，则无需往最后一个位置赋值了；
            }
            // The dead role and the last slot trade places; for example, [9,7,8] with indexNeed 1
            // becomes [9,8,7].
            int firstId = roleIndexArray[indexNeed];
            int lastId = roleIndexArray[roleIndexArray.Length - 1];
            roleIndexArray[roleIndexArray.Length - 1] = firstId;
            roleIndexArray[indexNeed] = lastId;
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(roleCollection.GetCollectionIdStr() + "把死亡角色切人并放到最后" + StringUtil.ToString(roleIndexArray));
            }
        }
        /// <summary>
        /// 角色已经上阵场了，由于要改变操作数据，因此需要对角色位置进行交换
        /// </summary>
        void SwitchRoleIndexOnly(int indexNeed)
        {
            // This path stamps the cooldown too, even though no role moves on the field.
            _lastSwitchRoleTime = LogicTime.GetCurrent().time;
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("SwitchRoleIndexOnly|角色已经在场上，只是切换摄像机和摇杆的跟随" + indexNeed);
            }
            // This is the same slot-0 swap as the private TrySwitchRole, but it has no
            // positioning, triggers or death handling.
            int firstId = roleIndexArray[indexNeed];
            int secondId = roleIndexArray[0];
            roleIndexArray[indexNeed] = secondId;
            roleIndexArray[0] = firstId;
            Role role = roleCollection.GetRoleById(firstId);
            PKViewEventManager.Send<SwitchRoleSuccEvent>(SwitchRoleSuccEvent.NewEvent(role.roleCollection.zoneId, role.roleCollection.collectionId, role.roleId));
        }

        #region 角色获取

        /// <summary>
        /// 得到位置为1的角色id——出场位置
        /// </summary>
        /// <returns></returns>
        public int GetFirstRoleId()
        {
            return GetRoleIdByIndex(0);
        }

        /// <summary>
        /// 得到位置为2的角色id——候场位置
        /// </summary>
        /// <returns></returns>
        public int GetSecondRoleId()
        {
            return GetRoleIdByIndex(1);
        }

        /// <summary>
        /// 得到位置为3的角色id——候场位置
        /// </summary>
        /// <returns></returns>
        public int GetThirdRoleId()
        {
            return GetRoleIdByIndex(2);
        }

        /// <summary>
        /// 通过索引位置得到角色id,0=上阵位置，1=第一个替补位置，2=第二个替补位置
        /// </summary>
        /// <returns>0=表示没有找到角色</returns>
        public int GetRoleIdByIndex(int index)
        {
            // An index out of range returns 0, the same value as an empty slot, so callers cannot
            // tell the two apart.
            if (index >= 0 && index < roleIndexArray.Length)
            {
                return roleIndexArray[index];
            }
            return 0;
        }
        #endregion
    }
}
