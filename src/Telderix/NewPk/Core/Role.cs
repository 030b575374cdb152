/*
 * Serves as the abstract base for every combatant in a fight. It holds a role's identity, position
 * and forward, its hpValue and MPValue, and its buff runners and passive skill lists. Subclasses
 * supply the type, skill manager, shield and damage properties. Each frame OnRoleUpdate ticks the
 * subclass first, then every buff and every passive. The IOOP methods turn input into forward
 * changes, through SetForward or the Fwder, and into state machine triggers. When a skill frame
 * fires, PlaySkillTrigger selects targets in three stages and hands each target to damage or to a
 * DrivingSkill method, which edits that target's buffList or hp; receivedSkillSeqList stops a
 * non-damage effect from applying twice.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.pve;
using net.telderix.gecaoshoulie.mgameproto.armyboss;
using net.telderix.common.util;
using Telderix.Common.Security;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 游戏中所有角色的父类，比如玩家角色，怪物角色，宠物角色等
    /// </summary>
    public abstract class Role 
    {
        /// <summary>
        /// 血能蓝控 额外的数据 - 伤害
        /// </summary>
        public DamagedResult damagedResult = new DamagedResult();

        /// <summary>
        /// 角色ai
        /// </summary>
        protected AIBrain _aiBrain;
        /// <summary>
        /// Owning collection. getRoleIdStr reads its collectionId and zoneId, damage frames count
        /// combo hits on its pkComboHits, and GetFantanShanghaiBLPassiveSkill scans its roles, so a
        /// role whose collection is null throws as soon as any of these runs.
        /// </summary>
        private RoleCollection _roleCollection;

        /// <summary>
        /// 是角色唯一的ID，怪物，玩家和宠物不能重复，
        /// 是进行攻击和被攻击的标识
        /// </summary>
        private int _roleId;
        /// <summary>
        /// Starts as an empty string, but the constructor always overwrites it with the name
        /// argument, whatever that is.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// 角色状态机
        /// </summary>
        public RoleStateMachine _stateMachine;
        
        /// <summary>
        /// 角色移动速度
        /// </summary>
        protected RoleSpeed _speed;
        
        /// <summary>
        /// 转身机
        /// </summary>
        protected Fwder fwder;
        
        /// <summary>
        /// 血
        /// </summary>
        protected HPValue _hpValue;
        
        /// <summary>
        /// 蓝
        /// </summary>
        protected MPValue _mpValue;
        
        /// <summary>
        /// 碰撞体
        /// </summary>
        protected CollisionBody _collisionBody;
        
        /// <summary>
        /// 受击体
        /// </summary>
        protected DamageBody _damageBody;


        /// <summary>
        /// 服务器上记录的该角色释放技能情况
        /// </summary>
        public List<PKRolePlaySkill4DpsInfo> playedSkills = new List<PKRolePlaySkill4DpsInfo>();
        
        public float gongjihuinengxishu = 1f; 

        /// <summary>
        /// 本次战斗统计数据
        /// </summary>
        public StatisticsFightData statisticsFightData = new StatisticsFightData();

        /// <summary>
        /// 添加一个动画逻辑播放器，避免万一TimeLine不播放了，实现一个手动的动画播放功能
        /// </summary>
        private BLLogicAnimator _logicAnimator = new BLLogicAnimator();
        /// <summary>
        /// 位置
        /// </summary>
        protected IntVector3 position = new IntVector3();

        /// <summary>
        /// 方向，是单位朝向，因此保证二维水平的单位向量即可。
        /// </summary>
        protected IntVector2 forward = new IntVector2();

        /// <summary>
        /// 角色身上的buff
        /// </summary>
        protected List<BLSkillBuffRunner> buffList = new List<BLSkillBuffRunner>();
        /// <summary>
        /// 角色拥有的被动技能
        /// </summary>
        protected List<BLPassiveSkill> passiveSkillList = new List<BLPassiveSkill>();
        /// <summary>
        /// 角色身上挂载的光环被动技能
        /// </summary>
        protected List<BLPassiveSkill> _passiveSkillList4Guanghuan = new List<BLPassiveSkill>();

        /// <summary>
        /// 根据克制关系算的，具体取值见petstype配置表
        /// </summary>
        public float elementCoefficient = 1f;

        /// <summary>
        /// 该角色的配置的体型scale值
        /// </summary>
        public float bodyScale = 1f;

        /// <summary>
        /// Holds the skillSeq of each trigger whose non-damage effect has already been applied to
        /// this role. PlaySkillTrigger reads it to skip a repeat and appends to it only when the
        /// effect reports success. Nothing in this class removes entries.
        /// </summary>
        protected List<int> _receivedSkillSeqList = new List<int>();

        /// <summary>
        /// Sets only identity, the state machine and the Fwder. hpValue, MPValue, speed, the
        /// collision body and the damage body stay null until InitHpValue, InitMPValue, InitSpeed,
        /// InitCollisionBody or subclass code sets them, so any call that reads them before that
        /// throws a NullReferenceException.
        /// </summary>
        public Role(RoleCollection roleCollection,int roleId, string name)
        {
            this._roleCollection = roleCollection;
            this._roleId = roleId;
            this._name = name;
            this._stateMachine = new RoleStateMachine(this);
            this.fwder= new Fwder(this);
        }

        /// <summary>
        /// Subclass per-frame logic. OnRoleUpdate calls it before any buff or passive ticks, so
        /// buffs see the state the subclass left for this frame.
        /// </summary>
        public abstract void OnUpdate(float deltaTime);

        /// <summary>
        /// 返回AI
        /// </summary>
        public AIBrain aiBrain
        {
            get { return _aiBrain; }
        }

        /// <summary>
        /// 获取角色所在的集合
        /// </summary>
        public RoleCollection roleCollection
        {
            get { return _roleCollection; }
        }

        /// <summary>
        /// 计算机分配的角色唯一标识
        /// </summary>
        public int roleId
        {
            get { return _roleId; }
        }

        /// <summary>
        /// 角色的名字，可以重名
        /// </summary>
        public string name
        {
            get { return this._name; }
        }

        /// <summary>
        /// 角色状态机
        /// </summary>
        public RoleStateMachine stateMachine
        {
            get { return this._stateMachine; }
        }

        /// <summary>
        /// 角色移动的速度
        /// </summary>
        public RoleSpeed speed
        {
            get { return _speed; }
        }

        /// <summary>
        /// Subclasses create _collisionBody here. Until then SetForward and SetPosition skip the
        /// capsule update because they test for null, but GetRadius throws.
        /// </summary>
        public abstract void InitCollisionBody(float defaultRadius);

        /// <summary>
        /// 返回角色的血对象
        /// </summary>
        public HPValue hpValue
        {
            // Null until InitHpValue runs; GetHpValue, GetNormailzeHp, SetHpValue and the hp
            // checks in PlaySkillTrigger all go through it.
            get { return _hpValue; }
        }

        /// <summary>
        /// 获取角色碰撞体
        /// </summary>
        public CollisionBody CollisionBody
        {
            get { return _collisionBody; }
        }

        /// <summary>
        /// 获取角色受击体
        /// </summary>
        public DamageBody damageBody
        {
            get { return _damageBody; }
        }


        /// <summary>
        /// 获取逻辑动画播放器
        /// </summary>
        public BLLogicAnimator logicAnimator
        {
            get { return this._logicAnimator; }
        }


        /// <summary>
        /// 获取该角色拥有的所有被动技能
        /// </summary>
        public BLPassiveSkillProxy passiveSkillProxy
        {
            get
            {
                // The proxy is built on the first read from the two passive lists and the same
                // instance is returned on every later read.
                if (_passiveSkillProxy == null)
                {
                    _passiveSkillProxy = new BLPassiveSkillProxy(this.passiveSkillList, this._passiveSkillList4Guanghuan);
                }
                return _passiveSkillProxy;
            }
        }
        protected BLPassiveSkillProxy _passiveSkillProxy = null;

        /// <summary>
        /// 往我身上挂载光环被动技能
        /// </summary>
        public void AddPassiveSkillList4Guanghuan(BLPassiveSkill skill)
        {
            // There is no duplicate check, so adding the same skill twice stores it twice, and
            // OnRoleUpdate then ticks it twice per frame.
            this._passiveSkillList4Guanghuan.Add(skill);

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.getRoleIdStr() + "添加来自" + skill.holder.getRoleIdStr() + "的" + skill.GetBLPassiveSkillType() + "|" + skill.skillTrigger.triggerId + "|光环被动技能后有" + this._passiveSkillList4Guanghuan.Count + "个光环被动");
            }
        }
        /// <summary>
        /// 移除单个光环被动
        /// </summary>
        /// <param name="skill"></param>
        public void RemovePassiveSkillList4Guanghuan(BLPassiveSkill skill)
        {
            // List.Remove drops only the first matching entry, so a skill that was added twice
            // needs two calls to be fully detached.
            this._passiveSkillList4Guanghuan.Remove(skill);

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.getRoleIdStr() + "移除来自" + skill.holder.getRoleIdStr() + "的" + skill.GetBLPassiveSkillType() + "|" + skill.skillTrigger.triggerId + "|光环被动技能后有" + this._passiveSkillList4Guanghuan.Count + "个光环被动");
            }
        }

        /// <summary>
        /// 角色死亡，或离场则该角色添加的光环被动也解除
        /// </summary>
        /// <param name="sender"></param>
        public void RemovePassiveSkillList4Guanghuan(Role sender)
        {
            // Walks backwards so that RemoveAt does not shift entries not yet visited. Every entry
            // whose holder is the same role as sender is removed, not only the first one.
            for (var i = this._passiveSkillList4Guanghuan.Count - 1; i >= 0; i--)
            {
                if (BLSkillConditionalChecker.IsSameRole(sender, this._passiveSkillList4Guanghuan[i].holder))
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning(sender.getRoleIdStr() + "死亡时移除挂在" + this.getRoleIdStr() + "的光环被动技能");
                    }

                    this._passiveSkillList4Guanghuan.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 伤害技能结算完毕后，需要看回蓝光环，它可能会把能量加给全队角色
        /// </summary>
        public void TryHuilanByPassiveSkill()
        {
            // Each HuilanGuanghuanBLPassiveSkill in the list acts, so two of them from different
            // holders giving 5 and 3 raise the current MPValue by 8 in total and send two
            // HuilanSuccEvent events.
            for (int i = 0; this._passiveSkillList4Guanghuan != null && i < this._passiveSkillList4Guanghuan.Count; i++)
            {
                var tmpSkill = this._passiveSkillList4Guanghuan[i];
                if (tmpSkill is HuilanGuanghuanBLPassiveSkill)
                {
                    //是回蓝光环呀
                    HuilanGuanghuanBLPassiveSkill skillTmp = tmpSkill as HuilanGuanghuanBLPassiveSkill;
                    float huilanTmp = skillTmp.GetHuilan();

                    this.RunHuilanEffect(huilanTmp);
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning(skillTmp.holder.getRoleIdStr() + "的回蓝光环触发" + this.getRoleIdStr() + "回蓝回" + huilanTmp + "之后到了" + this.GetMPValue().crtValue);
                    }
                }
            }
        }

        /// <summary>
        /// 被动伤害后的回蓝光环影响的回蓝能量比例
        /// </summary>
        /// <returns></returns>
        public float TryHuilanByPassiveAttack()
        {
            // Only the first HuilanGuanghuan2BLPassiveSkill counts. If the first returns 1.5 and a
            // later one returns 2.0, the result is 1.5. The caller uses the value as a multiplier.
            for (int i = 0; this._passiveSkillList4Guanghuan != null && i < this._passiveSkillList4Guanghuan.Count; i++)
            {
                var tmpSkill = this._passiveSkillList4Guanghuan[i];
                if (tmpSkill is HuilanGuanghuan2BLPassiveSkill)
                {
                    //是挨打回蓝光环呀
                    HuilanGuanghuan2BLPassiveSkill skillTmp = tmpSkill as HuilanGuanghuan2BLPassiveSkill;

                    return skillTmp.GetHuilanScale();
                }
            }

            // With no matching entry, 1f is returned, which leaves the caller's value unchanged
            // when it multiplies by it.
            return 1f;
        }

        /// <summary>
        /// 回蓝文字效果
        /// </summary>
        /// <param name="mpTmp"></param>
        public void RunHuilanEffect(float mpTmp)
        {
            // The amount is added through the MPValue setter, and after is read back from it, so
            // the log shows whatever value the setter actually stored.
            float before = this.GetMPValue().crtValue;
            this.GetMPValue().crtValue += mpTmp;

            float after = this.GetMPValue().crtValue;

            // A negative or zero amount is still applied above but sends no event. With crtValue
            // 40 and mpTmp 10 the value becomes 50 and a HuilanSuccEvent goes out; with mpTmp -10
            // it becomes 30 without an event.
            if (mpTmp > 0)
            {
                //只会加不会减
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("RunHuilanEffect回蓝效果使得" + getRoleIdStr() + "回蓝从" + before + "回" + mpTmp + "之后到了" + after);
                }
                PKViewEventManager.Send<HuilanSuccEvent>(HuilanSuccEvent.NewEvent(this));
            }
        }

        /// <summary>
        /// 治疗效果
        /// </summary>
        /// <param name="hpTmp"></param>
        public void RunZhiliaoEffect(long hpTmp)
        {
            // Same pattern as RunHuilanEffect, but for hpValue, and the before and after values
            // are logged whatever the sign of hpTmp.
            long before = this.hpValue.crtValue;
            this.hpValue.crtValue += hpTmp;

            long after = this.hpValue.crtValue;

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.getRoleIdStr() + "治疗效果前血量为：" + before + "|治疗效果后血量为：" + after);
            }

            if (hpTmp > 0)
            {
                // The floating-number event carries hpTmp, the requested amount, not after minus
                // before, so the display shows the full heal even if the setter stored less.
                PiaoziViewEvent pkEvent = PiaoziViewEvent.NewEvent(this, this, 0, hpTmp, BloodType.RoleBloodAdding, 0);
                PKViewEventManager.Send<PiaoziViewEvent>(pkEvent);
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("RunZhiliaoEffect治疗效果使得" + this.getRoleIdStr() + "血量从" + before + "回" + hpTmp + "之后到了" + after);
                }
                PKViewEventManager.Send<ZhiliaoSuccEvent>(ZhiliaoSuccEvent.NewEvent(this));
            }
        }
        /// <summary>
        /// 跟帧ID对应的技能已经受到了远古技能伤害，不要进行重复计算
        /// 【跟加buff和伤害效果的技能ID是一样的！】
        /// 【为了避免【安托瑞恩】等技能在一帧到达多个相同的友军时buff继续叠加的bug】
        /// 所以需要保存一下本角色的受击SkillSeq，如果已经收到过，则不会收到
        /// </summary>
        public List<int> receivedSkillSeqList
        {
            get { return _receivedSkillSeqList; }
        }
        
        /// <summary>
        /// 角色Update，依次更新角色逻辑、buff及被动技能
        /// </summary>
        /// <param name="deltaTime"></param>
        public void OnRoleUpdate(float deltaTime)
        {
            // Order each frame: subclass logic, then buffs, then own passives, then passives in
            // _passiveSkillList4Guanghuan. Each loop reads Count on every pass, so if an update
            // adds or removes list entries, the set of entries visited in that same frame changes.
            OnUpdate(deltaTime);

            if (this.buffList != null && this.buffList.Count > 0)
            {
                for (var i = 0; i < buffList.Count; i++)
                {
                    buffList[i].OnUpdate(deltaTime);
                }
            }

            for (var i = 0; i < passiveSkillList.Count; i++)
            {
                passiveSkillList[i].OnUpdate(deltaTime);
            }

            for (var i = 0; i < this._passiveSkillList4Guanghuan.Count; i++)
            {
                this._passiveSkillList4Guanghuan[i].OnUpdate(deltaTime);
            }
        }

        /// <summary>
        /// 进行移动，不幅值位置，客户端根据位置自己移动，注意位置是不精确的根据朝向和速度等具体实现
        /// PkService将调用该方法
        ///IOOPMove方法与SetMoveState方法的区别为：
        /// 
        /// 1、IOOPMove方法会对当前技能状态进行判断，如果处于攻击状态和技能状态，会先根据技能配置决定是否可以进行转向，
        /// 如果可以转向，则进行转向操作后，根据是否是playerRole，决定走干涉移动还是直接走
        /// 
        /// 2、SetMoveState方法直接走状态机的干涉移动逻辑。
        /// 
        /// 由于IOOP的特殊性，逻辑上要求A/S/D键移动方式可以随意搭配切换。因此，尽量使用IOOP的逻辑，来实现
        /// 
        /// </summary>
        /// <param name="forward"></param>
        public void IOOPMove(Vector3 forward)
        {
            // Two independent phases follow, first turning and then moving. A role that may turn
            // but not move only turns, and one that may move but not turn only moves.
            if (PkLogicManager.isLog2FileForceEnable)
            {
                PkLogicManager.Log2FileForce(this.getRoleIdStr() + "|IOOPMove|" + forward);
            }

            if (IsRotatable())
            {
                // While attacking or skilling, turning depends on the current skill's animation.
                // Otherwise the Fwder turns the role directly.
                if (this.stateMachine.IsAttacking() || this.stateMachine.IsSkilling())
                {
                    SkillManager skillManager = GetSkillManager();
                    // With no current skill the method logs and returns here, which also skips the
                    // movement phase below.
                    if (skillManager.crtSkill == null)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("SetMoveState|出错|pkRoleInfo.currentPKSkill==null" +
                                             "|" + this.roleCollection.zoneId + "|" + this.roleCollection.collectionId + "|" + this.roleId);
                        }
                        return;
                    }

                    // When the logic animator forbids rotation, turning is still allowed in
                    // qianyao or houyao. In the middle of the skill the request is dropped and
                    // only logged for Mecha roles.
                    if (this.logicAnimator.IsCrtDisallowRotation())
                    {
                        if (GetRoleType() == RoleType.Mecha && BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError(getRoleIdStr() + "技能时间不允许转向！" + skillManager.crtSkill.name);
                        }
                        
                        //不可以转向，但是如果在前摇或者后摇的话，可以转向
                        if (skillManager.IsInQianyao() || skillManager.IsInHouyao())
                        {
                            this.SetForwardByFwder(forward);
                        }
                        else
                        {
                            if (GetRoleType() == RoleType.Mecha && BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError(getRoleIdStr() + "非前摇后摇时间不允许转向！" + skillManager.crtSkill.name);
                            }
                        }
                    }
                    else
                    {
                        this.SetForwardByFwder(forward);
                    }
                }
                else
                {
                    this.SetForwardByFwder(forward);
                }
            }

            // IsMovable already checked buffs, cached pugong and whether the state machine accepts
            // IOTYPE_OP_MOVE, so the trigger below only picks which move input to send.
            if (IsMovable())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(getRoleIdStr() + "进行移动操作,当前状态为：" + this.stateMachine.skillActionStatusMachine.currentState);
                }

                BLSkillActionStatusIOType blSkillActionStatusIoType = BLSkillActionStatusIOType.IOTYPE_OP_MOVE;

                // A move made during the houyao of a XiaoJineng or an attack is sent as
                // IOTYPE_OP_MOVE_IN_HOUYAO, so the state machine can tell it apart from a plain
                // move.
                if (this.stateMachine.IsXiaoJineng() || this.stateMachine.IsAttacking())
                {
                    if (GetSkillManager().IsInHouyao())
                    {
                        blSkillActionStatusIoType = BLSkillActionStatusIOType.IOTYPE_OP_MOVE_IN_HOUYAO;
                    }
                }

                this.stateMachine.SetTrigger(blSkillActionStatusIoType);
            }
        }

        /// <summary>
        /// 停止移动，PkService将调用该方法
        /// </summary>
        public void IOOPStopMove()
        {
            // Only a running role receives IOTYPE_STATUS_END. Stopping while a skill plays does
            // nothing, so a stop cannot end the skill.
            if (this.stateMachine.IsRunning())
            {
                this.stateMachine.SetTrigger(BLSkillActionStatusIOType.IOTYPE_STATUS_END);
            }
        }

        /// <summary>
        /// PkService将ComboService3Courier的operation转化为IOOPPlaySkill调用传入该角色。
        /// 之所以提供3个参数，是为了重新设置一个位置和朝向
        /// </summary>
        /// <param name="position"></param>
        /// <param name="forward"></param>
        /// <param name="skillId"></param>
        public void IOOPPlaySkill(Vector3 position, Vector3 forward, int skillId)
        {
            // An unknown skillId, or a skill the manager will not play, leaves position, forward
            // and state untouched.
            SkillManager skillManager = GetSkillManager();
            Skill skill = skillManager.Find(skillId);

            if (skill != null && skillManager.IsPlayable(skill))
            {
                // The position is set before the forward and the play call, and SetPosition keeps
                // the current height, so only x and z come from the argument.
                this.SetPosition(position);

                // In ACTIONSTATUS_CHANGXIAKONGXIAN the skill plays at once with an instant turn,
                // and no Fwder delay applies.
                if (this.stateMachine.skillActionStatusMachine.currentState == BLSkillActionStatusType.ACTIONSTATUS_CHANGXIAKONGXIAN)
                //如果是操作当前状态为瞬时缓存，直接继续用技能,需要把朝向改变替换
                {
                    this.SetForward(forward);
                    skillManager.Play(skill);
                    return;
                }

                // For a BOSS role, or a Jineng or Dazhao skill, Play is handed to the Fwder as a
                // callback, so when the skill starts is left to the Fwder. Every other case turns
                // instantly and plays in the same call.
                if (GetRoleType() == RoleType.BOSS || skill.type == SkillType.Jineng || skill.type == SkillType.Dazhao)
                //boss，技能释放需要干涉
                {
                    this.SetForwardByFwder(forward, () => skillManager.Play(skill));
                }
                else
                {
                    //怪物，和星灵强制释放
                    this.SetForward(forward);
                    skillManager.Play(skill);
                }
            }
        }

        /// <summary>
        /// 外部IOOP的助战技能播放，指定位置和朝向
        /// 需要在OP的地方指定当前位置和朝向，并都要强制立即生效
        /// </summary>
        /// <param name="position"></param>
        /// <param name="forward"></param>
        /// <param name="skillId"></param>
        public void IOOPPlayAssistantSkill(Vector3 position, Vector3 forward, int skillId)
        {
            // GetAssistantSkill is null on the base class, so only subclasses that return one can
            // act here.
            AssistantSkill assistantSkill = this.GetAssistantSkill();
            if (assistantSkill != null && assistantSkill.IsPlayable(skillId))
            {
                this.SetPosition(position);
                // ignoreFwder is true, so any turn the Fwder is running is not interrupted, while
                // the stored forward still changes at once.
                this.SetForward(forward, true);
                assistantSkill.Play(skillId);
            }
        }

        /// <summary>
        /// 自动转向设定
        /// </summary>
        /// <param name="role"></param>
        public void IOOPSetAutoFwder(Role role)
        {
            // The base SetAutoFwder does nothing, so the call has an effect only in subclasses
            // that override it.
            this.SetAutoFwder(role);
        }

        /// <summary>
        /// 架构初始化完成后，根据配置指定初始值
        /// 同时给自己从属的分身挨个设置血量
        /// </summary>
        /// <param name="crtHp"></param>
        /// <param name="maxHp"></param>
        public void InitHpValue(long crtHp, long maxHp)
        {
            // Replaces the hpValue object itself rather than editing the old one, then gives each
            // Fenshen the same current and max values. GetFenshen is null on the base class, which
            // skips the loop.
            _hpValue = new HPValue(this, crtHp, maxHp);

            List<Fenshen> fenshenList = this.GetFenshen();
            if (fenshenList != null)
            {
                for (var i = 0; i < fenshenList.Count; i++)
                {
                    var item = fenshenList[i];
                    item.InitHpValue(crtHp, maxHp);
                }
            }
        }
        
        public abstract void InitMPValue();

        /// <summary>
        /// 初始化护盾
        /// </summary>
        /// <param name="shieldId"></param>
        public abstract void InitShield(int shieldId = 0);

        /// <summary>
        /// 架构初始化完成后，根据配置指定速度
        /// </summary>
        /// <param name="stdSpeed"></param>
        /// <param name="spintSpeed"></param>
        public void InitSpeed(float stdSpeed, float spintSpeed)
        {
            // Builds a new RoleSpeed and copies the same two speeds to every Fenshen the subclass
            // returns.
            _speed = new RoleSpeed(this, stdSpeed, spintSpeed);

            List<Fenshen> fenshenList = this.GetFenshen();
            if (fenshenList != null)
            {
                for (var i = 0; i < fenshenList.Count; i++)
                {
                    var item = fenshenList[i];
                    item.InitSpeed(stdSpeed, spintSpeed);
                }
            }
        }

        #region common api

        /// <summary>
        /// 获取角色的buff集合,供显示层读取图标，伤害
        /// </summary>
        /// <returns></returns>
        public List<BLSkillBuffRunner> GetBufList()
        {
            // Returns the role's own list, not a copy, so a caller that adds to it or removes from
            // it changes this role's buffs.
            return this.buffList;
        }

        /// <summary>
        /// 根据传入的角色坐标和朝向，以及自身属性，返回角色的[受击区域] 
        /// 由于伤害区域是配置在正方向的，如果传入的角色朝向不是朝右。则需要扭曲一下形状
        /// </summary>
        /// <param name="position">敌方的坐标</param>
        /// <param name="forward">敌方的朝向</param>
        public ConvexPolygon GetDamagePolygon(Vector2 position, Vector2 forward)
        {
            // Both calls act on the same damageBody in this order. The polygon is first placed at
            // this role's XZ position and forward, then expressed in the frame of the other role's
            // position and forward given as arguments.
            Vector3 p3 = GetPosition();
            Vector3 f3 = GetForward();

            this.damageBody.TransformConvexPolygon(p3.ToXZ(), f3.ToXZ());
            return this.damageBody.InverseTransformConvexPolygon(position, forward);
        }

        /// <summary>
        /// 获取角色朝向,返回三位向量
        /// </summary>
        /// <returns></returns>
        public Vector3 GetForward()
        {
            // A zero forward is replaced by (0, 1) only in the returned value; the stored forward
            // stays zero.
            Vector2 f = this.forward.Value;
            if (f.x == 0 && f.y == 0)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("朝向为0是不允许的" + this.name + "|强制改为朝前");
                }
                f.y = 1f;
            }
            Vector3 f3;
            f3.x = f.x;
            f3.y = 0;
            // The 2D y maps to 3D z and y is always 0, so a stored (0.6, 0.8) is returned as (0.6,
            // 0, 0.8).
            f3.z = f.y; //二维坐标的Y转化为三维坐标的Z
            return f3;
        }

        /// <summary>
        /// 获取角色坐标
        /// </summary>
        /// <returns></returns>
        public Vector3 GetPosition()
        {
            return this.position.Value;
        }

        /// <summary>
        /// 便捷接口，获取角色高度
        /// </summary>
        /// <returns></returns>
        public float GetHeight()
        {
            return this.position.Value.y;
        }

        /// <summary>
        /// 获取角色碰撞体半径
        /// </summary>
        /// <returns></returns>
        public float GetRadius()
        {
            // Reads the radius from the collider capsule, so it throws until InitCollisionBody has
            // created _collisionBody.
            return this._collisionBody.blCollider.capsule.radius;
        }
        
        /// <summary>
        /// 计算的是所有单次伤害的总和
        /// </summary>
        /// <returns></returns>
        public int GetDamage()
        {
            // The int cast narrows the total damage taken that statisticsFightData has gathered.
            return (int) statisticsFightData.damagedMeters.totalDamagedValue;
        }

        /// <summary>
        /// 获取角色当前血量自然比值
        /// </summary>
        /// <returns></returns>
        public float GetNormailzeHp()
        {
            // Multiplying by 1f forces float division: 250 of 1000 gives 0.25. With maxValue 0 the
            // float result is NaN or infinity, not an exception.
            return this.hpValue.crtValue / (this.hpValue.maxValue * 1f);
        }

        /// <summary>
        /// 获取角色当前血量
        /// </summary>
        /// <returns></returns>
        public long GetHpValue()
        {
            return this.hpValue.crtValue;
        }

        /// <summary>
        /// 改变角色朝向
        /// </summary>
        public void SetForward(Vector3 f, bool ignoreFwder = false)
        {
            // Drops y, then normalizes in the XZ plane: (3, 5, 4) is stored as (0.6, 0.8). Unity's
            // Normalize turns a vector with no x or z into zero, which GetForward later reads as
            // (0, 1).
            Vector2 f2;
            f2.x = f.x;
            f2.y = f.z; //三维坐标的Z转二维坐标的Y
            f2.Normalize();
            this.forward.Value = f2;

            // Unless told to ignore it, any turn the Fwder is running is interrupted so that it
            // cannot overwrite the forward set here.
            if (!ignoreFwder)
            {
                this.fwder.Interrupt(f);
            }

            // The collision capsule follows both position and forward, so it is refreshed after
            // every direct forward change once the body exists.
            if (this._collisionBody != null)
            {
                this._collisionBody.UpdateCollisionCapsule(this.position.Value.ToXZ(), this.forward.Value);
            }
        }

        /// <summary>
        /// 通过转身机设置自身朝向
        /// </summary>
        /// <param name="f"></param>
        /// <param name="callback"></param>
        public void SetForwardByFwder(Vector3 f, Action callback = null)
        {
            // The forward changes inside the Fwder, not here. The optional callback goes to the
            // Fwder with the target direction.
            fwder.SetForward(f, callback);
        }

        /// <summary>
        /// 如果有需要，可以设置高度，外部设置的高度数值需要做保护，至少为0
        /// </summary>
        /// <param name="value"></param>
        public void SetHeight(float value)
        {
            // A negative height is clamped: -2 becomes 0, while 1.5 stays 1.5. The capsule is not
            // refreshed because it only takes the XZ position.
            var tmp = position.Value;
            tmp.y = Mathf.Max(0f, value);
            this.position.Value = tmp;
        }

        protected virtual void SetAutoFwder(Role role)
        {
        }

        /// <summary>
        /// 改变角色坐标
        /// </summary>
        public void SetPosition(Vector3 p)
        {
            // Keeps the current height, so a position argument can never change y; only SetHeight
            // changes it.
            p.y = this.position.Value.y; //保证y坐标不变
            this.position.Value = p;
            if (this._collisionBody != null)
            {
                this._collisionBody.UpdateCollisionCapsule(this.position.Value.ToXZ(), this.forward.Value);
            }
        }

        /// <summary>
        /// 直接设置角色当前血量
        /// </summary>
        /// <param name="newHp"></param>
        public void SetHpValue(long newHp)
        {
            // Writes the value without any heal or damage event, unlike RunZhiliaoEffect.
            this.hpValue.crtValue = newHp;
        }

        public virtual void SetHatredRole(Role r)
        {
        }

        public void IsFreeCam()
        {
        }

        /// <summary>
        /// The base returns 0; subclasses override it to give their own id.
        /// </summary>
        public virtual int GetBossId()
        {
            return 0;
        }

        /// <summary>
        /// Only these five types count as common roles. Fenshen, BuffBall, Crystal, EnergyColumn
        /// and Hostage do not, and PlaySkillTrigger uses this split to choose how a target is
        /// treated.
        /// </summary>
        public bool IsCommonRole()
        {
            RoleType rt = GetRoleType();
            return rt == RoleType.Monster || rt == RoleType.Mecha || rt == RoleType.BOSS || rt == RoleType.BigMonster ||
                   rt == RoleType.SmallBoss;
        }

        /// <summary>
        /// 是否可以被鼠标框选中，例如一些隐身的单位，就不允许被选中。
        /// </summary>
        public bool IsSelectable()
        {
            // Selection follows visibility in the state machine alone, not buffs.
            return this.stateMachine.IsVisible();
        }

        /// <summary>
        /// 根据Buff判断角色当前是否能转身
        /// </summary>
        public bool IsRotatable()
        {
            // A turn-blocking buff wins over everything else. Otherwise turning is allowed only
            // while the logic animator's speed is nonzero.
            if (IsCanNotTurn()) //根据Buff效果转身
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(this.getRoleIdStr() + "IsRotatable|" + this.name + "当前状态" +
                                       this.stateMachine.skillActionStatusMachine.currentState + "受Buff影响不可以转身" +
                                       this.getBuffIdListStr());
                }
                return false;
            }

            if (this.logicAnimator.speed != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断角色是否处于技能和普攻前后摇（教参要求）,如果处于普攻前后摇，则丢弃技能动作
        /// </summary>
        public bool IsMovable()
        {
            // Three checks in order, any of which blocks movement: a move-blocking buff, a cached
            // pugong on a living role, and a state that will not accept IOTYPE_OP_MOVE.
            if (IsCanNotMove()) //根据Buff效果不可移动
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(this.getRoleIdStr() + "IsMovable|" + this.name + "当前状态" +
                                           this.stateMachine.skillActionStatusMachine.currentState +
                                           "受Buff影响不可以移动" + this.getBuffIdListStr());
                }
                return false;
            }

            //已经缓存了普攻,不可以移动
            if (!this.stateMachine.IsDead() && this.GetSkillManager() != null && this.GetSkillManager().IsHaveCachedPugong())
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(this.getRoleIdStr() + "IsMovable|" + this.name + "当前状态" +
                                       this.stateMachine.skillActionStatusMachine.currentState +
                                       "有缓存待执行的普攻，也不可以移动" + this.getBuffIdListStr());
                }
                return false;
            }

            BLSkillActionStatusIOType blSkillActionStatusIoType = BLSkillActionStatusIOType.IOTYPE_OP_MOVE;
            // The state machine is asked about IOTYPE_OP_MOVE even though IOOPMove may then send
            // the houyao variant.
            if (!this.stateMachine.skillActionStatusMachine.CanDOIO(blSkillActionStatusIoType))
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(this.getRoleIdStr() + "IsMovable|" + this.name + "当前状态" +
                                       this.stateMachine.skillActionStatusMachine.currentState +
                                       "既不能直接移动也不是后摇移动，因此不可以移动" +
                                       this.getBuffIdListStr());
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取角色的受击表现
        /// </summary>
        public abstract Shoujibiaoxian GetShoujibiaoxian();

        /// <summary>
        /// 获取角色的元素类型
        /// </summary>
        public abstract ElementType GetElementType();

        /// <summary>
        /// 获取角色的能量类型
        /// </summary>
        public abstract EnergyType GetEnergyType();

        /// <summary>
        /// 获取角色类型
        /// </summary>
        public abstract RoleType GetRoleType();

        public abstract int GetModelId();

        public abstract DamageProperty GetDamageProperty();

        public abstract int GetRoleLevel();

        public abstract int GetJiesuanLevel();

        public abstract Shield GetShield();

        /// <summary>
        /// 获取角色施放技能的管理器
        /// </summary>
        /// <returns></returns>
        public abstract SkillManager GetSkillManager();

        public abstract float GetBodyHeight();

        /// <summary>
        /// A role can be hit only if it is fightable or in the Jiasi state, and it has no
        /// invincibility, super armor or animation-pausing buff. Subclasses may override the rule.
        /// </summary>
        public virtual bool IsShoujiable()
        {
            if (!stateMachine.IsFightable() && !stateMachine.IsJiasi())
            {
                return false;
            }

            if (IsInvincibility())
            {
                return false;
            }
            
            if (IsSuperArmor())
            {
                return false;
            }

            if (IsFreezing())
            {
                return false;
            }

            return true;
        }

        public abstract float GetDamagePercentage();
        public abstract float GetShieldJsv();
        public abstract MPValue GetMPValue();
        public abstract bool IsFreedom();
        public abstract bool IsEscaped();
        /// <summary>
        /// 添加分身
        /// </summary>
        /// <param name="fenshen"></param>
        public virtual void AddFenshen(Fenshen fenshen)
        {
        }

        /// <summary>
        /// The base returns null; only overriding subclasses track a hatred target.
        /// </summary>
        public virtual Role GetHatredRole()
        {
            return null;
        }

        /// <summary>
        /// 从服务器获取的基础数据
        /// </summary>
        /// <returns></returns>
        public virtual MechaInfo4Fight GetDataFromServer()
        {
            return null;
        }

        public virtual RoleCollection GetHostCollection()
        {
            return null;
        }

        /// <summary>
        /// 获取分身，而不是分身记录的主角自身对象
        /// </summary>
        /// <returns></returns>
        public virtual List<Fenshen> GetFenshen()
        {
            // Null on the base class; InitHpValue and InitSpeed treat null as having no Fenshen.
            return null;
        }

        /// <summary>
        /// 可能为null，只有PlayerRole才有
        /// </summary>
        /// <returns></returns>
        public virtual Fenshen GetSyncFenshen()
        {
            return null;
        }

        /// <summary>
        /// 可能为null，只有PlayerRole才有
        /// </summary>
        /// <returns></returns>
        public virtual AssistantSkill GetAssistantSkill()
        {
            return null;
        }

        /// <summary>
        /// 对于支持自动朝向的角色，支持该方法。
        /// </summary>
        /// <returns></returns>
        public virtual Role GetAutoFwder()
        {
            return null;
        }
        
        /// <summary>
        /// 只对玩家角色有效，只对有获取那个机甲数据有效
        /// </summary>
        /// <returns></returns>
        public virtual float GetJipaoCdTime()
        {
            return 0;
        }

        /// <summary>
        /// 可能为false，只有PlayerRole才有
        /// </summary>
        /// <returns></returns>
        public virtual bool IsJipaoable()
        {
            return false;
        }
        #endregion

        #region 连击系统添加的关于匹配要求

        /// <summary>
        /// 发生伤害后的角色信息的特殊处理
        /// 1.怪物，关联动画播放
        /// 2.玩家角色，关联受击动画，数字（显示），怒气值的变化
        /// 3.血量为0时，角色死亡
        /// </summary>
        /// <param name="sender">攻击来源的所属角色（玩家角色，怪角色）</param>
        /// <param name="buffId"></param>
        /// <param name="skill"></param>
        public void OnDamaged(Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId = -1)
        {
            // The view event goes out before the subclass handles the damage, so the view learns
            // of the hit even if the subclass then changes nothing.
            GetHitViewEvent getHitViewEvent = GetHitViewEvent.NewEvent();
            getHitViewEvent.role = this;
            PKViewEventManager.Send<GetHitViewEvent>(getHitViewEvent);

            OnDamagedInternal(sender, skill, skillTrigger, groupKey, damageSource, buffId);
        }

        #endregion


        /// <summary>
        /// 具体的子类中的受击回调方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="skill"></param>
        /// <param name="skillTrigger"></param>
        /// <param name="damageSource"></param>
        /// <param name="buffId"></param>
        protected abstract void OnDamagedInternal(Role sender, Skill skill, SkillTrigger skillTrigger, int groupKey, BLDamageSource damageSource, int buffId);

        /// <summary>
        /// 角色死亡的时候，公共逻辑上效果
        /// </summary>
        public abstract void OnDead();

        /// <summary>
        /// 重生激活时
        /// </summary>
        public abstract void OnActive();

        /// <summary>
        /// 技能进入了开始执行的状态
        /// </summary>
        public virtual void OnSkillEnter(Skill skill)
        {
        }

        /// <summary>
        /// 技能进入了帧执行状态
        /// </summary>
        public virtual void OnSkillUpdate(Skill skill, float deltaTime)
        {
        }

        /// <summary>
        /// 技能执行完毕
        /// </summary>
        public virtual void OnSkillExit(Skill skill)
        {
        }


        /// <summary>
        /// 技能进入了帧触发状态
        /// </summary>
        public void OnSkillFrameEvent(Skill skill)
        {
            // Each trigger runs in its own try block, so one that throws is logged, if error
            // logging is on, and the rest of the skill's triggers still fire.
            for (var i = 0; i < skill.skillTriggers.Count; i++)
            {
                try
                {
                    PlaySkillTrigger(skill,skill.skillTriggers[i]);
                }
                catch (Exception e)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("TRYRUN|"+this.getRoleIdStr()+"|PlaySkill|" + skill.Id + "|" + skill.skillSeq+"|"+skill.groupKey+"|err:" + e);
                    }
                }
            }
        }

        /// <summary>
        /// 技能触发的效果,本方法注意！只用于技能触发时。
        /// </summary>
        public void PlaySkillTrigger(Skill skill,SkillTrigger skillTrigger)
        {
            // A hidden or dead caster applies nothing, which drops the remaining frames of skills
            // started before death.
            if (this.stateMachine.IsHide()
                || this.stateMachine.IsDead()//死亡了，意味着死亡之前释放的技能，造成的发生效果之类的，返回将被剔除
            )
            {
                return;
            }


            int groupKey = skill.groupKey;
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|PlaySkillTrigger|" + skillTrigger.triggerId + "|" + skill.skillSeq + "|" + groupKey);
            }

            List<Role> targetListTmp = null; //存储满足目标选取条件的所有角色列表
            
            //第一个阶段，满足目标选择范围的所有角色
            BLSkillTargetSelector bs = BLSkillTargetSelectorTool.NewBLSkillTargetSelector(skillTrigger.selectTypeId, this);
            // With no selector for selectTypeId the trigger is dropped before any area check.
            if (bs == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("PlaySkillTrigger|but|skillTargetSelector|isnull|for|"+skillTrigger.selectTypeId);
                }
                return;
            }

            targetListTmp = bs.SelectTargetRoles(this);
            
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(this.getRoleIdStr()+bs.GetTargetSelectType()+"目标类型选择选中的目标有：" + BLSkillTargetSelector.toDebugStr(targetListTmp)+skillTrigger);
            }
            
            DamageArea damageArea = null;

            // For a trigger that carries burnBuffInfo, the area is centred on the role that holds
            // that buff, with radius _chuanranjuli, rather than on the skill's configured area.
            if (skillTrigger.burnBuffInfo != null) //如果是点燃回调的话，需要传统技能触发器外的内容。
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(this.getRoleIdStr()+"走点燃buff触发的区域检测,以被挂buff的角色"+ skillTrigger.burnBuffInfo.receiver.getRoleIdStr()+ "为中心进行目标选择半径为："+ skillTrigger.burnBuffInfo._chuanranjuli+",触发器"+skillTrigger);
                }
                
                //以被挂buff的角色为中心，按传播距离进行区域检测
                damageArea = new DamageArea(skillTrigger.burnBuffInfo.receiver,1, skillTrigger.burnBuffInfo._chuanranjuli);
            }
            else
            {
                damageArea = skillTrigger.GetDamageArea(groupKey); //传统技能触发器
            }

            // Stage two keeps only stage-one roles that the state machine reports as selectable
            // and that lie inside the area. For a burnBuffInfo trigger the buff holder itself is
            // left out.
            if (damageArea!=null)
            {
                //第二个阶段，判断，第一阶段选择的范围，以及传入的区域范围，两者有交集的角色
                var targetListInArea = new List<Role>();
                for (int j = 0; targetListTmp!=null && j < targetListTmp.Count; j++)
                {
                    Role targetTmp = targetListTmp[j];
                    
                    if (targetTmp.stateMachine.IsSelectable() && damageArea.Contains(targetTmp))
                    {
                        if (skillTrigger.burnBuffInfo != null&&BLSkillConditionalChecker.IsSameRole(targetTmp,skillTrigger.burnBuffInfo.receiver))
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError(this.getRoleIdStr() + "走点燃buff触发的区域检测不能再检测到发起者自己" + skillTrigger.burnBuffInfo.receiver.getRoleIdStr() + "|，需要跳过");
                            }
                        }
                        else
                        {
                            targetListInArea.Add(targetTmp);
                        }
                    }
                }
                if (BLDebug.isLogEnabled)
                {
                    BLDebug.Log(this.getRoleIdStr()+"|damageArea.areaId="+damageArea.areaId+"区域选择选中的目标有：" + BLSkillTargetSelector.toDebugStr(targetListInArea)+"这些"+skillTrigger);
                }
                targetListTmp = targetListInArea;
            }
            else
            {
                // Without an area a damage trigger is dropped, but any other effect type goes on
                // with the unfiltered stage-one list.
                if (skillTrigger.effectType == (int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI)
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning(this.getRoleIdStr()+"|配了伤害帧，却没有在效果表里配帧组，不予触发效果");
                    }
                    
                    return;
                }
            }

            // Nothing to act on, either because the selector found nobody or because no one was
            // inside the area.
            if (targetListTmp == null || targetListTmp.Count < 1)
            {
                //这里说明技能的影响区域太小，并没有包含任何角色
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("PlaySkillTrigger|but|targetListTmp|isEmpty|for|" + skillTrigger.triggerId);
                }
                return;
            }

            //第三个阶段，根据技能配置的目标条件，对每个目标逐一进行条件判断
            List<Role> finalTargetList = null;

            // The condition checker is keyed by selectTypeId like the selector. A null checker
            // lets every remaining target through.
            BLSkillTargetConditionChecker bl = BLSkillTargetConditionCheckerTool.NewBLSkillTargetConditionChecker(skillTrigger.selectTypeId);
            if (bl == null)
            {
                finalTargetList = targetListTmp;
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("不存在条件判断");
                }
            }
            else
            {
                finalTargetList = new List<Role>();
                //重新循环，对每个目标逐一执行条件进行判断
                for (int i = 0; i < targetListTmp.Count; i++)
                {
                    Role targetRoleTmp = targetListTmp[i];

                    //如果条件匹配目标

                    if (bl.IsMatchCondition(targetRoleTmp) )
                    {
                        finalTargetList.Add(targetRoleTmp);
                    }
                }
            }
            
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log(bl+"条件判断后选中的目标有：" + BLSkillTargetSelector.toDebugStr(targetListTmp));
            }


            //对所有需要生效的目标逐一处理技能效果
            for (int i = 0; i < finalTargetList.Count; i++)
            {
                Role targetRole = finalTargetList[i];

                // These four types only react to damage triggers; every other effect type does
                // nothing to them. The combo counts one hit per target unless the caster is a
                // Fenshen, and the frame event is sent even when the target's hp is already 0.
                if (targetRole.GetRoleType() == RoleType.BuffBall
                    || targetRole.GetRoleType() == RoleType.Crystal
                    || targetRole.GetRoleType() == RoleType.EnergyColumn
                    || targetRole.GetRoleType() == RoleType.Hostage)
                {
                    if (skillTrigger.effectType == (int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI)
                    //需要解决多个被效果目标的连击数，保证一个出手，各目标，连击数+1
                    {
                        if (GetRoleType() != RoleType.Fenshen)
                        {
                            this.roleCollection.pkComboHits.MakeOneHit();                            
                        }
                        DamageFrameViewEvent pkEventTmp = DamageFrameViewEvent.NewEvent();
                        pkEventTmp.sender = this;
                        pkEventTmp.receiver = targetRole;
                        PKViewEventManager.Send(pkEventTmp);

                        if (0 < targetRole.hpValue.crtValue)
                        {
                            // A caster in the ghost state damages only an EnergyColumn here.
                            if (this.stateMachine.IsGhost())
                            {
                                if (targetRole.GetRoleType() == RoleType.EnergyColumn)
                                {
                                    targetRole.OnDamaged(this, skill, skillTrigger,groupKey,BLDamageSource.DPS);
                                }
                                break;
                            }
                            else
                            {
                                //ON DAMAGED主要用于客户端的受击表现（如：动画，飘字，血条，播放特效）及部分逻辑计算（如：霸体，无敌计算）
                                targetRole.OnDamaged(this, skill, skillTrigger,groupKey, BLDamageSource.DPS);
                            }
                        }
                    }
                }
                //获取技能效果，根据角色是否正常，进行技能效果的处理
                else if (targetRole.IsCommonRole()
                         || targetRole.GetRoleType() == RoleType.Fenshen)
                {
                    // For non-damage effects a ghost caster is skipped, and so is a target that
                    // already holds this trigger's skillSeq, unless the trigger comes from
                    // burnBuffInfo.
                    if (skillTrigger.effectType != (int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI)
                    {
                        if (this.stateMachine.IsGhost())
                        {
                            continue;
                        }
                        if (skillTrigger.burnBuffInfo == null && targetRole.receivedSkillSeqList.Contains(skillTrigger.skillSeq))
                        {
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("非伤害类技能效果只执行一次:"+skill.skillSeq+"|"+skillTrigger.effectType+"|skillid "+skill.Id+"|skillName : "+skill.name);
                            }
                            continue;
                        }
                    }
                    // Only the non-damage cases below set received, so damage never records a
                    // skillSeq, and a later damage frame of the same skill hits again.
                    var received = false;
                    switch (skillTrigger.effectType)
                    {
                        case (int)BLSkillEffectType.EFFECTTYPE_SHANG_HAI:
                            {
                                // An invincible target gets no combo hit, no count increase and no
                                // events; the trigger only logs.
                                if (targetRole.IsInvincibility()) //怪物无敌
                                {
                                    if (BLDebug.isLogErrorEnabled)
                                    {
                                        BLDebug.LogError("PlaySkillTrigger|EFFECTTYPE_SHANG_HAI|but|receiver|iswudi|for|"+skillTrigger.triggerId+"|receiver="+ targetRole.getRoleIdStr()+ targetRole.stateMachine.skillActionStatusMachine.currentState);
                                    }
                                }
                                else
                                {
                                    if (GetRoleType() != RoleType.Fenshen)
                                    {
                                        this.roleCollection.pkComboHits.MakeOneHit();
                                    }
                                    // damageRoleCount counts every hit target,
                                    // damageAliveRoleCount only those above 0 hp: hitting three
                                    // roles, one of which is already at 0, gives 3 and 2.
                                    // GetShoujibiaoxian and the frame event still run for the dead
                                    // one.
                                    skill.damageRoleCount++;//命中角色数
                                    
                                    if (targetRole.hpValue.crtValue <= 0)
                                    {
                                        //怪物已经死亡，鞭尸不应结算伤害
                                        if (BLDebug.isLogWarningEnabled)
                                        {
                                            BLDebug.LogWarning(targetRole.getRoleIdStr() + "已经死掉的只会有鞭尸效果，不会有伤害结算");
                                        }
                                    }
                                    else
                                    {
                                        skill.damageAliveRoleCount++; //命中角色数
                                        targetRole.OnDamaged(this, skill, skillTrigger,groupKey, BLDamageSource.DPS);
                                    }

                                    var chujianbiaoxianshi = targetRole.GetShoujibiaoxian();
                                    if (chujianbiaoxianshi != null)
                                    {
                                        chujianbiaoxianshi.TakeShoujiLogic(this, skill);
                                    }

                                    var damageFrameViewEventTmp = DamageFrameViewEvent.NewEvent();
                                    damageFrameViewEventTmp.sender = this;
                                    damageFrameViewEventTmp.receiver = targetRole;
                                    PKViewEventManager.Send(damageFrameViewEventTmp);
                                }
                                break;
                            }
                        case (int)BLSkillEffectType.EFFECTTYPE_SHUXING_SHUNSHI_XIUZHENG:
                            received = targetRole.DrivingSkillShuxingShunshiXiuzheng(skillTrigger, this);
                            break;
                        case (int)BLSkillEffectType.EFFECTTYPE_TIANJIA_BUFF:
                            received = targetRole.DrivingSkillTianjiaBuff(skillTrigger.skillSeq, skillTrigger, this, skill);
                            break;
                        case (int)BLSkillEffectType.EFFECTTYPE_SHANCHU_BUFF:
                            received = targetRole.DrivingSkillShanchuBuff(skillTrigger, this);
                            break;
                        case (int)BLSkillEffectType.EFFECTTYPE_ZHILIAO:
                            received = targetRole.DrivingSkillZhiliao(skillTrigger, this);
                            break;
                        default:
                            if (BLDebug.isLogErrorEnabled)
                            {
                                BLDebug.LogError("不应该走到这里，肯定有参数填错了| skillTrigger.jinengxiaoguo=" + skillTrigger.effectType);
                            }
                            break;
                    }

                    // The target records the skillSeq only when the DrivingSkill method returns
                    // true, which later blocks a repeat of the same trigger on this target.
                    if (received)
                    {
                        targetRole.receivedSkillSeqList.Add(skillTrigger.skillSeq);
                    }
                }
            }
        }

        /// <summary>
        /// 军团boss战中产生伤害后，向服务器上报boss的伤害情况
        /// </summary>
        public void ReportDamageForArmyBoss(Role sender, Role receiver, DamagedResult damagedResult, Skill skill)
        {
            // The boss type is read from damagedResult.recevier, while the hp threshold is read
            // from the receiver argument.
            if (damagedResult.recevier.GetRoleType() == RoleType.BOSS && PkLogicManager.GetInstance().fightClass.GetFightType() == FightType.GUILD_BOSS)
            {
                // Below the threshold each hit is reported at once with a sequence number raised
                // first. With a threshold of 1000, a boss at 800 sends a request with seq n+1,
                // while a boss at 5000 only adds the damage to armyBossDamageCache.
                if (PkLogicManager.GetInstance().armyBossHpRealtimeReportNeed > receiver.GetHpValue())
                {
                    //每次产生伤害，并且boss血量低于上报阈值时上报
                    PkLogicManager.GetInstance().armyBossDamageSeq++;
                    int localArmyBossDamageSeq = PkLogicManager.GetInstance().armyBossDamageSeq;

                    ArmyBossPushNewestBossHPInfoProtoBufRequest request = new ArmyBossPushNewestBossHPInfoProtoBufRequest
                    {
                        damageCaused = damagedResult.damagedValue,
                        seq = localArmyBossDamageSeq,
                        mechaId = sender.roleId,
                        skillId = skill.Id
                    };
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("boss当前血量"+receiver.GetHpValue() + "|低于|"+PkLogicManager.GetInstance().armyBossHpRealtimeReportNeed+ "|" + request.seq + "每次产生伤害上报军团boss血量：" + sender.name + "#" + sender.roleId + "|damagedValue=" + damagedResult.damagedValue + "|sender.currentPKSkill.id=" +  skill.Id);
                    }
                    ProtoBufRPCUtil.addReqTask(request, null, false, true, ProtoBufRPCUtil.DEFAULT_TIMEOUT_MILLSECOND, null, false);
                }
                else
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        int realSkillId = -888;
                        realSkillId = skill.Id;
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("boss当前血量"+receiver.GetHpValue() + "|高于|"+PkLogicManager.GetInstance().armyBossHpRealtimeReportNeed+ "|每次产生伤害但是只累计军团boss血量不上报：" + sender.name + "#" + sender.roleId + "|damagedValue=" + damagedResult.damagedValue + "|sender.currentPKSkill.id=" + realSkillId);
                        }
                    }

                    PkLogicManager.GetInstance().armyBossDamageCache += damagedResult.damagedValue;
                }
            }
        }

        /// <summary>
        /// 技能效果，给角色添加buff
        ///     1、判断命中几率
        ///     2、检查角色身上已有buff是否免疫该buff
        ///     3、按buff的覆盖规则进行叠加或替换
        /// </summary>
        /// <param name="skillTrigger"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public bool DrivingSkillTianjiaBuff(int skillSeq, SkillTrigger skillTrigger, Role sender,Skill skill)
        {
            // Checks run in this order: trigger, sender, sender alive, hit roll, config, immunity,
            // then the cover rules. Any failure returns false, so PlaySkillTrigger records no
            // skillSeq and the same trigger may try again.
            if (skillTrigger == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillTianjiaBuff|but|skillTrigger|isnull|");
                }
                return false;
            }

            if (sender == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillTianjiaBuff|but|sender|isnull|");
                }
                return false;
            }

            if (sender.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillTianjiaBuff|but|sender|isDead|" + sender.getRoleIdStr());
                }
                return false;
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|DrivingSkillTianjiaBuff|" + skillTrigger + "|" + sender.getRoleIdStr());
            }

            // Parameter group 0 holds the buff id and group 2 the hit chance, each read from the
            // first element as long and then narrowed to int. Group 1 appears only in the log.
            int buffId = (int)(long)skillTrigger.GetParameters(0)[0];
            int hiteChance = (int)(long)skillTrigger.GetParameters(2)[0];
           
            TblskillbuffBuff4Proto btmp=TblskillbuffBuff4ProtoArrayCsvHelper.GetById(buffId);
            if (BLDebug.isLogErrorEnabled && btmp != null)
            {
                if (btmp.buffTypeId == 5)
                {
                    BLDebug.LogError(sender.getRoleIdStr()+"给" +this.getRoleIdStr()+ "添加点燃buff的参数信息为：概率==="+hiteChance
                                     +"|buffId==="+buffId+"|时长=="+ skillTrigger.GetParameters(1)[0]+
                                    skillTrigger+skill);
                }
            }
            
            // The roll uses the RandomKey.Skilled stream, so each call draws from that stream even
            // when the buff is later rejected as immune.
            bool isHit = RandomUtils.IsHitRand(hiteChance,RandomKey.Skilled);
            if (isHit == false)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillTianjiaBuff|but|RandomUtils|isNotHit|for|"+buffId);
                }
                return false;
            }

            TblskillbuffBuff4Proto buffConfig = TblskillbuffBuff4ProtoArrayCsvHelper.GetById(buffId);
            if (buffConfig == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillTianjiaBuff|but|TblskillbuffBuff4Proto|isnull|for|"+buffId);
                }
                return false;
            }

            //如果自己身上已有的buff在该buff的免疫列表中，则不予挂buff
            for (var i = 0; i < this.buffList.Count; i++)
            {
                if (buffConfig.buffImmune.Contains(buffList[i].buffId))
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("DrivingSkillTianjiaBuff|but|mianyi|" + this.buffList[i].buffId + "|for|"+buffId);
                    }
                    
                    return false;
                }
            }

            BLSkillBuffRunner buffRunnerTmp = BLSkillBuffRunnerTool.NewBLSkillBuffRunner(buffId, sender);
            buffRunnerTmp.skillSeq = skillSeq;
            buffRunnerTmp.skill = skill;
            if (buffRunnerTmp == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillTianjiaBuff|but|buffRunner|isnull|for|"+buffId);
                }
                return false;
            }
            // The runner is set up for this role and trigger before the cover rules, so the
            // runner's values and left time are ready for ReplaceExistsBuff to compare.
            buffRunnerTmp.InitByParams(this, skillTrigger);

            BLSkillBuffRunner removedBLSkillBuffRunner = null;
            // buffCover 2 and 3 look at the sender first. A buff with the same uniqueId from the
            // same sender is overwritten in place in buffList, whatever the stack limit is.
            switch (buffConfig.buffCover)
            {
                case 2:
                case 3:
                    bool isRemove4SameSender = false;
                    for (int i = 0; i < buffList.Count; i++)
                    {
                        BLSkillBuffRunner existsBuffRunner = buffList[i];
                        if (existsBuffRunner.buffConfig.uniqueId == buffConfig.uniqueId)
                        {
                            if (BLSkillConditionalChecker.IsSameRole(sender,existsBuffRunner.sender))
                            {
                                if (BLDebug.isLogWarningEnabled)
                                {
                                    BLDebug.LogWarning("存在相同互斥id的buff，且来源相同，则直接替换"+buffRunnerTmp+"|"+existsBuffRunner);
                                }
                                isRemove4SameSender = true;
                                removedBLSkillBuffRunner = buffList[i];
                                buffList[i] = buffRunnerTmp;
                            }
                        }
                    }

                    // With no same-sender match, the stack limit applies among same-uniqueId buffs
                    // from other senders. For cover 3, once the new runner is in the list, all
                    // those buffs take its end time, so the stack expires together.
                    if (isRemove4SameSender == false)
                    {
                        //说明没有相同坑位且来源相同的buff，增加的是和其他来源坑位相同的buff
                        List<BLSkillBuffRunner> existsBuffs = BLSkillBuffRunnerUtil.FindDifferentSenderBuff(this.buffList, buffConfig.uniqueId,sender);
                        removedBLSkillBuffRunner = ReplaceExistsBuff(existsBuffs, buffRunnerTmp);

                        if (buffConfig.buffCover == 3)
                        {
                            //重置buff的结束时间为新放进去的buff结束时间
                            if (this.buffList.Contains(buffRunnerTmp))
                            {
                                if (existsBuffs != null)
                                {
                                    for (var j = 0; j < existsBuffs.Count; j++)
                                    {
                                        existsBuffs[j].buffEndTime = buffRunnerTmp.buffEndTime;
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Cover 1, 4 and 5 ignore the sender: all buffs with the same uniqueId share one
                // stack limit handled by ReplaceExistsBuff.
                case 1:
                case 4:
                case 5:
                    //看情况，对【已经存在的buff】进行替换。
                    List<BLSkillBuffRunner> existsSameBuffs = BLSkillBuffRunnerUtil.FindSameBuff(this.buffList, buffConfig.uniqueId);
                    removedBLSkillBuffRunner = ReplaceExistsBuff(existsSameBuffs, buffRunnerTmp);
                    
                    if (buffConfig.buffCover == 3)
                    {
                        //重置buff的结束时间为新放进去的buff结束时间
                        if (this.buffList.Contains(buffRunnerTmp))
                        {
                            if (existsSameBuffs != null)
                            {
                                for (var i = 0; i < existsSameBuffs.Count; i++)
                                {
                                    existsSameBuffs[i].buffEndTime = buffRunnerTmp.buffEndTime;
                                }
                            }
                        }
                    }
                    break;
                // An unknown cover value adds nothing, but the method still reaches the end and
                // returns true.
                default:
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| buffConfig.buffCover=" + buffConfig.buffCover);
                    }
                    break;
            }

            // The replaced runner ends only after the new one has taken its slot, and the new one
            // starts only if it really got into buffList. A buff rejected by ReplaceExistsBuff
            // never starts, yet the method returns true.
            if (removedBLSkillBuffRunner != null)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning(buffRunnerTmp.skillSeq+"所替换的buff为"+removedBLSkillBuffRunner);
                }
                removedBLSkillBuffRunner.OnEnd();
            }
            
            
            if (this.buffList.Contains(buffRunnerTmp))
            {
                buffRunnerTmp.OnStart();
            }

            return true;
        }

        /// <summary>
        /// 在已存在的同类buff中尝试挂上新buff，未达到叠加上限直接添加，
        /// 达到上限时替换数值最小的buff，返回被替换掉的buff
        /// </summary>
        /// <param name="list"></param>
        /// <param name="buffRunner"></param>
        /// <returns></returns>
        private BLSkillBuffRunner ReplaceExistsBuff(List<BLSkillBuffRunner> list, BLSkillBuffRunner buffRunner)
        {
            // Below buffCoverNum the new runner is simply appended. At the limit it must beat the
            // smallest existing runner on GetCoverCompareShuzhi, or tie with it and have more time
            // left. Example: limit 2 with values 30 and 50 already present, a new 40 replaces the
            // 30, while a new 20 is dropped and null is returned.
            BLSkillBuffRunner removedBuffRunner = null;
            if (list == null || list.Count < buffRunner.buffConfig.buffCoverNum)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("不区分来源的未达到叠加上限必然能挂上去" + buffRunner);
                }
                buffList.Add(buffRunner);
            }
            else
            {
                BLSkillBuffRunner smallestBuffRunner = BLSkillBuffRunnerUtil.GetSmallestBuff(list);
                if (buffRunner.GetCoverCompareShuzhi() > smallestBuffRunner.GetCoverCompareShuzhi())
                {
                    if (BLDebug.isLogWarningEnabled)
                    {
                        BLDebug.LogWarning("达到上限，数值大于最小的，直接替换" + buffRunner + "|" + smallestBuffRunner);
                    }
                    removedBuffRunner = smallestBuffRunner;
                    // The replacement goes into the same index in buffList, so the order of the
                    // list is kept.
                    buffList[buffList.IndexOf(smallestBuffRunner)] = buffRunner;
                }
                else if (buffRunner.GetCoverCompareShuzhi() == smallestBuffRunner.GetCoverCompareShuzhi())
                {
                    if (buffRunner.GetLeftTime() > smallestBuffRunner.GetLeftTime())
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("达到上限，数值相等，剩余时间更长，直接替换" + buffRunner + "|" + smallestBuffRunner);
                        }
                        removedBuffRunner = smallestBuffRunner;
                        buffList[buffList.IndexOf(smallestBuffRunner)] = buffRunner;
                    }
                    else
                    {
                        if (BLDebug.isLogWarningEnabled)
                        {
                            BLDebug.LogWarning("数值相等但是时间没比现有buff长，所以挂不上去" + buffRunner + "|" + smallestBuffRunner);
                        }
                    }
                }
            }

            return removedBuffRunner;
        }

        /// <summary>
        /// 根据技能trigger中的定义，从角色的buff列表中，移除指定的buff
        /// </summary>
        /// <param name="skillTrigger"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public bool DrivingSkillShanchuBuff(SkillTrigger skillTrigger, Role sender)
        {
            if (skillTrigger == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShanchuBuff|but|skillTrigger|isnull|");
                }
                return false;
            }

            if (sender == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShanchuBuff|but|sender|isnull|");
                }
                return false;
            }

            if (sender.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShanchuBuff|but|sender|isDead|" + sender.getRoleIdStr());
                }
                return false;
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|DrivingSkillShanchuBuff|" + skillTrigger + "|" + sender.getRoleIdStr());
            }

            // Group 0 lists buff ids to remove and group 1 lists buffTendency categories; a buff
            // matching either is removed unless notDispeled is positive.
            List<long> shandiaowupinliebiao = new List<long>(SecurityCore.ConvertToLongArray(skillTrigger.GetParameters(0)));
            List<long> shandiaocategory = new List<long>(SecurityCore.ConvertToLongArray(skillTrigger.GetParameters(1)));
            List<BLSkillBuffRunner> toBeRemoveBuffList = new List<BLSkillBuffRunner>();
            for (var i = 0; i < this.buffList.Count; i++)
            {

                BLSkillBuffRunner buffRunnerTmp = this.buffList[i];
                //不可驱散的buff不能被移除
                if (buffRunnerTmp.buffConfig.notDispeled > 0)
                {
                    continue;
                }

                if (shandiaowupinliebiao.Contains(buffRunnerTmp.buffId) || shandiaocategory.Contains(buffRunnerTmp.buffConfig.buffTendency))
                {
                    toBeRemoveBuffList.Add(buffRunnerTmp); //临时存储之疯了
                }
            }

            // Targets are collected first and ended afterwards, so the scan of buffList finishes
            // before any OnEnd runs. The method returns true even when nothing matched.
            for (var i = 0; i < toBeRemoveBuffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = toBeRemoveBuffList[i];
                blSkillBuffRunner.OnEnd();
            }

            return true;
        }

        /// <summary>
        /// 根据buffId，移除之
        /// </summary>
        /// <param name="buffId"></param>
        public void RemoveBLSkillBuffRunnerByBuffId(int buffId)
        {

            // Collects every runner with this buffId before ending any of them, so all copies are
            // ended, not just the first.
            List<BLSkillBuffRunner> list = new List<BLSkillBuffRunner>();
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                if (buffId == (long)blSkillBuffRunner.buffId)
                {
                    list.Add(blSkillBuffRunner); //临时存储之疯了
                }
            }

            for (var i = 0; i < list.Count; i++)
            {
                var blSkillBuffRunner = list[i];
                blSkillBuffRunner.OnEnd();
            }
        }

        /// <summary>
        /// 直接从角色的buff列表中移除指定的buff
        /// </summary>
        /// <param name="buffRunner"></param>
        public void DelBLSkillBuffRunnerForce(BLSkillBuffRunner buffRunner)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("移除Buff|" + this.getRoleIdStr() + "|DelBLSkillBuffRunnerForce|" + buffRunner);
            }

            // Removes only the first occurrence and calls no OnEnd, unlike the other remove
            // methods here.
            buffList.Remove(buffRunner);
        }

        /// <summary>
        /// 逐个移除当前角色身上的所有减益类buff
        /// </summary>
        public void RemoveJianyiBLSkillBuffRunner()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|RemoveJianyiBLSkillBuffRunner|");
            }

            // Same collect-then-end pattern, limited to runners whose IsJianyiBuff is true.
            List<BLSkillBuffRunner> list = new List<BLSkillBuffRunner>();
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                float cc = blSkillBuffRunner.buffConfig.buffTendency;

                if (blSkillBuffRunner.IsJianyiBuff())
                {
                    list.Add(blSkillBuffRunner); //临时存储之疯了
                }
            }

            for (var i = 0; i < list.Count; i++)
            {
                var blSkillBuffRunner = list[i];
                blSkillBuffRunner.OnEnd();
            }
        }

        /// <summary>
        /// 角色死亡时，逐个移除当前角色身上的所有buff
        /// </summary>
        public void RemoveAllBLSkillBuffRunnerOnDead()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|RemoveAllBLSkillBuffRunnerOnDead|");
            }

            // The whole list is copied first so that every runner present at the start gets OnEnd,
            // whatever happens to buffList meanwhile.
            List<BLSkillBuffRunner> list = new List<BLSkillBuffRunner>();
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                
                list.Add(blSkillBuffRunner); //临时存储之疯了
            }

            for (var i = 0; i < list.Count; i++)
            {
                var blSkillBuffRunner = list[i];
                blSkillBuffRunner.OnEnd();
            }
        }

        public void RemoveControlDebuffBLSkillBuffRunner()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|RemoveJianyiBLSkillBuffRunner|");
            }

            // Same collect-then-end pattern for runners whose IsControlDeBuff is true; the log
            // reuses the jianyi label.
            List<BLSkillBuffRunner> list = new List<BLSkillBuffRunner>();
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                float cc = blSkillBuffRunner.buffConfig.buffTendency;

                if (blSkillBuffRunner.IsControlDeBuff())
                {
                    list.Add(blSkillBuffRunner); //临时存储之疯了
                }
            }

            for (var i = 0; i < list.Count; i++)
            {
                var blSkillBuffRunner = list[i];
                blSkillBuffRunner.OnEnd();
            }
        }

        public bool HaveControlDebuffBLSkillBuffRunner()
        {
            // Stops at the first runner whose IsControlDeBuff is true; an empty list gives false.
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                float cc = blSkillBuffRunner.buffConfig.buffTendency;

                if (blSkillBuffRunner.IsControlDeBuff())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 基础属性瞬时修正
        /// </summary>
        /// <param name="skillTrigger"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public bool DrivingSkillShuxingShunshiXiuzheng(SkillTrigger skillTrigger, Role sender)
        {
            if (skillTrigger == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShuxingShunshiXiuzheng|but|skillTrigger|isnull|");
                }
                return false;
            }

            if (sender == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShuxingShunshiXiuzheng|but|sender|isnull|");
                }
                return false;
            }

            if (sender.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShuxingShunshiXiuzheng|but|sender|isDead|" + sender.getRoleIdStr());
                }
                return false;
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|DrivingSkillShuxingShunshiXiuzheng|" + skillTrigger + "|" + sender.getRoleIdStr());
            }

            // An invincible target takes no attribute change, and the false return keeps the
            // skillSeq unrecorded.
            if (this.IsInvincibility())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillShuxingShunshiXiuzheng|but|iswudi|for|"+skillTrigger.triggerId+"|receiver="+this.roleId+"|"+this.roleCollection.collectionId+"@"+this.roleCollection.zoneId);
                }
            
                return false;
            }

            // Only a PkRole applies the four parameter groups through IncreaseAttr. Any other
            // subclass passes every check and returns true without changing anything.
            if (this is PkRole)
            {
                PkRole pkMe = (PkRole) this;
                pkMe.IncreaseAttr(skillTrigger.GetParameters(0), skillTrigger.GetParameters(1), skillTrigger.GetParameters(2), skillTrigger.GetParameters(3));               
            }

            return true;
        }

        /// <summary>
        /// 技能效果，治疗效果，技能表里配置参数时，根据治疗效果中的参数来配置
        /// </summary>
        /// <param name="skillTrigger"></param>
        /// <param name="sender"></param>
        /// <returns></returns>
        public bool DrivingSkillZhiliao(SkillTrigger skillTrigger, Role sender)
        {
            if (skillTrigger == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillZhiliao|but|skillTrigger|isnull|");
                }
                return false;
            }

            if (sender == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillZhiliao|but|sender|isnull|");
                }
                return false;
            }

            if (sender.stateMachine.IsDead())
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillZhiliao|but|sender|isDead|" + sender.getRoleIdStr());
                }
                return false;
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + this.getRoleIdStr() + "|DrivingSkillZhiliao|" + skillTrigger + "|" + sender.getRoleIdStr());
            }

            // Group 0 and group 1 are the two inputs to CalcAttrValueByJiacheng and group 2 is the
            // hit chance for the roll.
            long hp_add_wanfenbi = (long)skillTrigger.GetParameters(0)[0];
            long hp_add_base = (long)skillTrigger.GetParameters(1)[0];

            int jiaoyanjilv = (int) (long) skillTrigger.GetParameters(2)[0];
            bool isHit = RandomUtils.IsHitRand(jiaoyanjilv,RandomKey.Skilled);
            if (isHit == false)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("DrivingSkillZhiliao|but|RandomUtils|isNotHit|for|" +skillTrigger.triggerId);
                }
                return false;
            }

            //计算增加的血量
            long jiacheng = DamageProperty.CalcAttrValueByJiacheng(hpValue.maxValue,  hp_add_wanfenbi,  hp_add_base) - hpValue.maxValue;
            RunZhiliaoEffect(jiacheng);

            return true;
        }

        /// <summary>
        /// 判断角色是否处于无敌状态
        /// </summary>
        public bool IsInvincibility()
        {
            // Any one buff of type 10 or 12 makes the role invincible for as long as it stays in
            // buffList.
            for (var i = 0; i < this.buffList.Count; i++)
            {
                if (buffList[i].buffConfig.buffTypeId == 10
                    || buffList[i].buffConfig.buffTypeId == 12
                )
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判断角色是否处于霸体状态
        /// </summary>
        public bool IsSuperArmor()
        {
            for (var i = 0; i < this.buffList.Count; i++)
            {
                if (buffList[i].buffConfig.buffTypeId == 11)
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsFreezing()
        {
            for (var i = 0; i < this.buffList.Count; i++)
            {
                // Any buff with a positive aniPause counts; IsShoujiable then refuses hits.
                if (buffList[i].buffConfig.aniPause > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判断角色是否处于恐惧状态
        /// </summary>
        public bool IsFearing()
        {
            for (var i = 0; i < this.buffList.Count; i++)
            {
                if (buffList[i].GetBLSkillBuffType()  == BLSkillBuffType.BUFFTYPE_FEAR)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 统计挂在角色身上的buff中，播放指定动画的buff的数量
        /// </summary>
        public int GetBuffAniamtingCount(string anim)
        {
            // Runners or configs that are null are skipped rather than throwing; the string
            // compare is exact, so two buffs with the same animation give 2.
            var count = 0;
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                
                if (blSkillBuffRunner != null && blSkillBuffRunner.buffConfig != null
                                              && blSkillBuffRunner.buffConfig.buffAnimation==anim)
                {
                    count++;
                }
            }

            return count;
        }

        /// <summary>
        /// 辅助方法，判断角色身上是否存在列表中的buff
        /// </summary>
        public bool ContainsBuff(List<int> buffIds)
        {
            // A null or empty id list gives false here and true in NotContainsBuff, so the two
            // methods always give opposite answers.
            if (buffIds != null && buffIds.Count > 0)
            {
                for (var i = 0; i < buffList.Count; i++)
                {
                    var buffRunner = buffList[i];
                    if (buffIds.Contains(buffRunner.buffId))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 辅助方法，判断角色身上是否不存在列表中的buff
        /// </summary>
        public bool NotContainsBuff(List<int> buffIds)
        {
            if (buffIds != null && buffIds.Count > 0)
            {
                for (var i = 0; i < buffList.Count; i++)
                {
                    var buffRunner = buffList[i];
                    if (buffIds.Contains(buffRunner.buffId))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 查看该角色是否禁止转身
        /// </summary>
        public bool IsCanNotTurn()
        {
            // A single buff with a positive whetherTurn is enough; IsRotatable relies on this.
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                if (blSkillBuffRunner.buffConfig.whetherTurn > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 查看该角色是否禁止移动
        /// </summary>
        public bool IsCanNotMove()
        {
            // A single buff with a positive whetherMove blocks movement through IsMovable.
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                if (blSkillBuffRunner.buffConfig.whetherMove > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 查看该角色是否禁止普攻
        /// </summary>
        public bool IsCanNotPugong()
        {
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                if (blSkillBuffRunner.buffConfig.whetherAttack > 0)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// 查看该角色是否禁止放别的技能
        /// </summary>
        public bool IsCanNotPlaySkill()
        {
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                if (blSkillBuffRunner.buffConfig.whetherSkill > 0)
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// 查看该角色是否禁止切换出主将
        /// </summary>
        public bool IsCanNotSwitchRole()
        {
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                if (blSkillBuffRunner.buffConfig.whetherSwitch > 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 调试信息中用于标识角色的字符串
        /// </summary>
        public String getRoleIdStr()
        {
            // Builds r, roleId, a dot, collectionId, @, zoneId, then the name in brackets: role 12
            // in collection 3 of zone 1 named Foo gives r12.3@1[Foo].
            return "r" + this.roleId + "." + this.roleCollection.collectionId + "@" + this.roleCollection.zoneId + "[" + this.name + "]";
        }

        public String getBuffIdListStr()
        {
            // Within one buff the id, type and start time are joined with no separator, and buffs
            // are divided by semicolons.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (var i = 0; i < this.buffList.Count; i++)
            {
                BLSkillBuffRunner blSkillBuffRunner = this.buffList[i];
                sb.Append(blSkillBuffRunner.buffId).Append(blSkillBuffRunner.GetBLSkillBuffType()).Append(blSkillBuffRunner.buffStartTime).Append(";");
            }

            return sb.ToString();
        }

        /// <summary>
        /// 被动添加
        /// </summary>
        public void AddPassiveSkill(int _skillId, int skillLevel)
        {
            // Non-positive ids or levels are ignored without logging.
            if (_skillId <= 0)
            {
                return;
            }

            if (skillLevel <= 0)
            {
                return;
            }

            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + getRoleIdStr() + "|添加被动技能|" + _skillId+"|skillLevel="+skillLevel);
            }

            TblskillSkillinfo4Proto skillInfo = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillSkillinfo4ProtoArrayCsvHelper.GetById(_skillId);

            if (skillInfo == null)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("PlaySkill|but|skillInfo|isnull|for|" + _skillId);
                }
                return;
            }

            // The skill manager creates the skill object first, and every trigger built below is
            // bound to it.
            var passiveSkill = this.GetSkillManager().InitPassiveSkill(_skillId, skillLevel);
            
            List<int> jinengxiaoguozuArray = skillInfo.jinengxiaoguozu;
            // Each effect group id becomes its own SkillTrigger in its own try block, so one bad
            // group is logged and the rest are still added.
            for (var i = 0; i < jinengxiaoguozuArray.Count; i++)
            {
                try
                {
                    SkillTrigger skillTrigger = new SkillTrigger(this, jinengxiaoguozuArray[i], skillLevel);
                    AddPassiveSkillBySkillTrigger(skillTrigger, passiveSkill);
                }
                catch (Exception e)
                {
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("TRYRUN|"+this.getRoleIdStr()+"|AddPassiveSkill|" + _skillId + "|" + jinengxiaoguozuArray[i] + "|err:" + e);
                    }
                }
            }
        }

        /// <summary>
        /// 根据技能效果添加被动
        /// </summary>
        public void AddPassiveSkillBySkillTrigger(SkillTrigger skillTrigger, Skill skill)
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning("TRYRUN|" + getRoleIdStr() + "|添加被动技能|" + skillTrigger.triggerId+"|");
            }

            //给角色添加被动技能

            if (BLPassiveSkill.IsSingletonPassiveSkill(skillTrigger.effectType))
            {
                //检查之前是不是已经挂在被动技能
                for (var i = 0; i < this.passiveSkillList.Count; i++)
                {
                    if (this.passiveSkillList[i].skillTrigger.effectType == skillTrigger.effectType)
                    {
                        if (BLDebug.isLogErrorEnabled)
                        {
                            BLDebug.LogError("不能重复添加,被动技能已经存在了:" + skillTrigger.effectType + "|" + this.passiveSkillList[i].GetBLPassiveSkillType());
                        }
                        return;
                    }
                }
            }

            // The factory may return null for an effect type it does not handle, and then nothing
            // is added.
            var passiveSkillTmp = BLPassiveSkillTool.NewBLPassiveSkill(skillTrigger, this);
            if (passiveSkillTmp != null)
            {
                passiveSkillTmp.skill = skill;
                this.passiveSkillList.Add(passiveSkillTmp);
            }
        }

        /// <summary>
        /// 获取挂在角色身上的斩杀类的被动技能
        /// </summary>
        public ZhanShaBLPassiveSkill GetZhanShaBLPassiveSkill()
        {
            // Returns the first match in list order, and null when there is none; the other
            // single-type getters below work the same way.
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is ZhanShaBLPassiveSkill)
                {
                    return tmpSkill as ZhanShaBLPassiveSkill;
                }
            }

            return null;
        }
        
        /// <summary>
        /// 获取挂在角色身上的濒死荒刃类的被动技能
        /// </summary>
        public BinsiHuanrenBLPassiveSkill GetBinsiHuanrenBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is BinsiHuanrenBLPassiveSkill)
                {
                    return tmpSkill as BinsiHuanrenBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的闪避强化类被动技能
        /// </summary>
        public ShanbiQianghuaBLPassiveSkill GetShanbiQianghuaBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is ShanbiQianghuaBLPassiveSkill)
                {
                    return tmpSkill as ShanbiQianghuaBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的浴血狂暴类被动技能
        /// </summary>
        public XueXuexianBLPassiveSkill GetXuexuexianBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is XueXuexianBLPassiveSkill)
                {
                    return tmpSkill as XueXuexianBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 将该角色从光环中获得增加的dot持续伤害加成比例
        /// 从光环技能中出来的被动，不会添加到角色的被动列表，而是会添加到伙伴的_passiveSkillList4Guanghuan列表。
        /// </summary>
        public DotShanghaiZhengjiaGuanghuanBLPassiveSkill GetDotShanghaiZhengjiaGuanghuanBLPassiveSkill()
        {
            // Searches the Guanghuan list, not passiveSkillList, because these passives are
            // attached to a role from outside.
            for (var i = 0; i < this._passiveSkillList4Guanghuan.Count; i++)
            {
                var tmpSkill = this._passiveSkillList4Guanghuan[i];
                if (tmpSkill is DotShanghaiZhengjiaGuanghuanBLPassiveSkill)
                {
                    return tmpSkill as DotShanghaiZhengjiaGuanghuanBLPassiveSkill;
                }
            }

            return null;
        }
        
        /// <summary>
        /// 获取挂在角色身上的技能及数值类的被动技能
        /// </summary>
        public JinengJishuQianghuaBLPassiveSkill GetJinengJishuQianghuaBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is JinengJishuQianghuaBLPassiveSkill)
                {
                    return tmpSkill as JinengJishuQianghuaBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的特殊目标伤害加深类的被动技能
        /// </summary>
        public TeshuMubiaoShanghaiJiashenBLPassiveSkill GetTeshuMubiaoShanghaiJiaShenBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is TeshuMubiaoShanghaiJiashenBLPassiveSkill)
                {
                    return tmpSkill as TeshuMubiaoShanghaiJiashenBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的对敌光环技能
        /// </summary>
        public DuidiGuanghuanBLPassiveSkill GetDuidiGuanghuanBLPassiveSkill()
        {
            for (var i = 0; i < this._passiveSkillList4Guanghuan.Count; i++)
            {
                var tmpSkill = this._passiveSkillList4Guanghuan[i];
                if (tmpSkill is DuidiGuanghuanBLPassiveSkill)
                {
                    return tmpSkill as DuidiGuanghuanBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上 人马座召唤特殊的被动技能
        /// </summary>
        public RenmaZhaohuanBLPassiveSkill GetRenmaZhaohuanBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is RenmaZhaohuanBLPassiveSkill)
                {
                    return tmpSkill as RenmaZhaohuanBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上 对控制状态产生增幅的被动技能
        /// </summary>
        public DebuffGongjiXiuzhengBLPassiveSkill GetDebuffGongjiXiuzhengBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is DebuffGongjiXiuzhengBLPassiveSkill)
                {
                    return tmpSkill as DebuffGongjiXiuzhengBLPassiveSkill;
                }
            }

            return null;
        }


        /// <summary>
        /// 获取挂在角色身上 控制状态时获得属性加成的被动技能
        /// </summary>
        public KongzhishiShuxingZengqiangBLPassiveSkill GetKongzhishiShuxingZengqiangBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is KongzhishiShuxingZengqiangBLPassiveSkill)
                {
                    return tmpSkill as KongzhishiShuxingZengqiangBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的复活类的被动技能
        /// </summary>
        public FuHuoBLPassiveSkill GetFuHuoBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is FuHuoBLPassiveSkill)
                {
                    // Runners already used are skipped, so a second unused FuHuoBLPassiveSkill can
                    // still be returned after the first one has fired.
                    FuHuoBLPassiveSkill fuHuoBlPassiveSkill = tmpSkill as FuHuoBLPassiveSkill;
                    //复生的时候，这个技能只会被用一回！
                    if (fuHuoBlPassiveSkill.skillUsed == false)
                    {
                        return fuHuoBlPassiveSkill;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 获取自己身上挂着的、和指定Debuff相关的伤害提升万分比总和
        /// </summary>
        /// <returns></returns>
        public long GetDebuffShanghaiWanfenbi(int buffId)
        {
            // Adds up every matching passive for the given buffId: two with attrWanfenbi 500 and
            // 300 give 800, and none gives 0.
            long result = 0;
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is DebuffShanghaiTishengBLPassiveSkill)
                {
                    DebuffShanghaiTishengBLPassiveSkill debuffShanghaiTishengBLPassiveSkill =
                        tmpSkill as DebuffShanghaiTishengBLPassiveSkill;
                    if (debuffShanghaiTishengBLPassiveSkill.buffId == buffId)
                    {
                        result += debuffShanghaiTishengBLPassiveSkill.attrWanfenbi;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 获取挂在角色身上的击飞状态伤害加深类的被动技能
        /// </summary>
        public JifeiZhuangtaiShanghaiJiashenBLPassiveSkill GetJifeiZhuangtaiShanghaiJiashenBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is JifeiZhuangtaiShanghaiJiashenBLPassiveSkill)
                {
                    JifeiZhuangtaiShanghaiJiashenBLPassiveSkill fuHuoBlPassiveSkill =
                        tmpSkill as JifeiZhuangtaiShanghaiJiashenBLPassiveSkill;
                    return fuHuoBlPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的控制状态伤害加深类的被动技能
        /// </summary>
        public KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill GetKongzhiZhuangtaiShanghaiJiashenBLPassiveSkill()
        {
            for (var i = 0; i < this.passiveSkillList.Count; i++)
            {
                var tmpSkill = this.passiveSkillList[i];
                if (tmpSkill is KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill)
                {
                    KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill fuHuoBlPassiveSkill =
                        tmpSkill as KongzhiZhuangtaiShanghaiJiashenBLPassiveSkill;
                    return fuHuoBlPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 遍历我方所有角色，获取挂在角色身上的反弹技能
        /// </summary>
        public FantanShanghaiBLPassiveSkill GetFantanShanghaiBLPassiveSkill()
        {
            // Only a fightable role looks. It then scans every role in its own collection, itself
            // included, and returns the first passive whose type is PASSIVETYPE_FANTAN_SHANGHAI.
            if (this.stateMachine.IsFightable()) //不能战斗的时候检查反伤技能没有意义
            {
                int maxCount = roleCollection.GetRoleCount();
                for (int i = 0; i < maxCount; i++)
                {
                    Role tmpRole = roleCollection.GetRoleByIndex(i);
                    for (var j = 0; j < tmpRole.passiveSkillList.Count; j++)
                    {
                        //发现反伤
                        BLPassiveSkill tmpSkill = tmpRole.passiveSkillList[j];
                        if (tmpSkill.GetBLPassiveSkillType() == BLPassiveSkillType.PASSIVETYPE_FANTAN_SHANGHAI)
                        {
                            return tmpSkill as FantanShanghaiBLPassiveSkill;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 获取挂在角色身上的 来自光环的反弹技能
        /// </summary>
        public FantanGuanghuanBLPassiveSkill GetFantanGuanghuanBLPassiveSkill()
        {
            for (var i = 0; i < this._passiveSkillList4Guanghuan.Count; i++)
            {
                var tmpSkill = this._passiveSkillList4Guanghuan[i];
                if (tmpSkill is FantanGuanghuanBLPassiveSkill)
                {
                    FantanGuanghuanBLPassiveSkill fantanShanghaiGuanghuanBLPassiveSkill =
                        tmpSkill as FantanGuanghuanBLPassiveSkill;
                    return fantanShanghaiGuanghuanBLPassiveSkill;
                }
            }

            return null;
        }

        /// <summary>
        /// 根据角色属性和全局配置计算理论最大DPS
        /// </summary>
        /// <returns>理论最大DPS，配置读取失败时返回0</returns>
        public float GetMaxDPS()
        {
            DamageProperty dp = this.GetDamageProperty();

            float mydps = 0;
            float enemydps = 1;

            EnergyType eyrType = this.GetEnergyType();
            // Physics roles take wuligongji over the wuligongjixishu global; every other energy
            // type uses nenglianggongji and nenglianggongjixishu.
            if (eyrType == EnergyType.Physics)
            {
                mydps = dp.damagePerprotyReadonly.wuligongji;
                enemydps = ConfigUtils.GetGlobalValue("wuligongjixishu");
            }
            else
            {
                mydps = dp.damagePerprotyReadonly.nenglianggongji;
                enemydps = ConfigUtils.GetGlobalValue("nenglianggongjixishu");
            }

            float criticalpercentage = dp.damagePerprotyReadonly.baojishanghai; //暴击伤害
            int jiesuanlevel = this.GetJiesuanLevel() + (int) ConfigUtils.GetGlobalValue("zhihuiguandengjihanshupianyi");
            // Worked example: with baoshangzhuanlvxishu 10000, baojishanghai 50, an offset level
            // of 50, baoshangdengjixishu 1 and jichubaoshangbeilv 10000, the factor is 1 × 50 /
            // 100 + 1 = 1.5.
            float baoshangzhuanlv = ConfigUtils.GetGlobalValue("baoshangzhuanlvxishu") * 0.0001f * criticalpercentage / (criticalpercentage + jiesuanlevel * ConfigUtils.GetGlobalValue("baoshangdengjixishu"))
                                    + ConfigUtils.GetGlobalValue("jichubaoshangbeilv") * 0.0001f;

            try {
                // Only this product is inside the try block; any exception here gives 0. Float
                // division by a zero coefficient gives infinity rather than an exception.
                return mydps / enemydps * baoshangzhuanlv * ConfigUtils.GetGlobalValue("lilundpsjinengbeilv") 
                    * ConfigUtils.GetGlobalValue("zhanlixiuzhengshangxian") *0.0001f
                       
                    * (1 + ConfigUtils.GetGlobalValue("putongshuxingkezhixishu") * 0.0001f);
            }
            catch (Exception)
            {
            }

            return 0f;
        }

        public void AppendDebugStr(System.Text.StringBuilder sb)
        {
            // The values are appended with no separators, and position, forward, fwder, hpValue
            // and MPValue appear as their ToString results.
            sb.Append(this.roleId) //1此角色
                .Append(this.stateMachine.state) //2是否活着
                .Append(this.stateMachine.skillActionStatusMachine.currentState) //3当前动作状态
                .Append(this.stateMachine.skillActionStatusMachine.CurrentStateContinueTime) //3当前动作状态持续时间
                .Append(this.position) //4当前位置
                .Append(this.forward) //5当前朝向
                .Append(this.fwder) //6当前转身机
                .Append(this.hpValue) //7当前血量
                .Append(this.GetMPValue()); //8当前血蓝
        }
    }
}
