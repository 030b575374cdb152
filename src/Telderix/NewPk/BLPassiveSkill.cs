/*
 * Base class and per-role dispatcher for passive skills. A concrete passive subclass gets its
 * holder and trigger through InitByParams, which runs the OnInit/OnSubInit chain once; OnActived
 * likewise runs OnSubOnActived at most once. BLPassiveSkillProxy holds a role's passive list and a
 * separate aura (guanghuan) list. It forwards each combat event (damage, crit, kill, death, HP
 * change) to every entry of the passive list in order, sums their damage bonuses, and builds a
 * deduplicated aura list for display. Subclasses override only the empty virtual hooks they need.
 */
using System;
using System.Collections.Generic;
using Telderix.NewPk.Core;
using net.telderix.utils;

namespace Telderix.NewPk
{
    public abstract class BLPassiveSkill
    {
        /// <summary>
        /// Role that owns this passive. Only InitByParams sets it, and GetTargetRoles uses it to
        /// reach the role collection.
        /// </summary>
        protected Role _holder;

        /// <summary>
        /// 触发技能
        /// </summary>
        protected SkillTrigger _skillTrigger = null;

        /// <summary>
        /// Exposed read-only through skillUsed; being protected, only subclasses can change it.
        /// </summary>
        protected bool _skillUsed = false;

        /// <summary>
        /// BLPassiveSkillProxy compares this skill's Id to drop repeated aura entries from the
        /// display list.
        /// </summary>
        public Skill skill;

        /// <summary>
        /// These guard flags make OnInit and OnActived run their subclass hook only once; a later
        /// call logs and returns early.
        /// </summary>
        private bool inited = false;
        private bool actived = false;

        /// <summary>
        /// Instances come only from subclasses and are wired up afterwards by InitByParams, not by
        /// constructor arguments.
        /// </summary>
        protected BLPassiveSkill()
        {
        }

        /// <summary>
        /// 生成被动技能类型
        /// </summary>
        public abstract BLPassiveSkillType GetBLPassiveSkillType();

        /// <summary>
        /// 持有者
        /// </summary>
        /// <value>The role.</value>
        public Role holder
        {
            // There is no setter; the holder changes only through InitByParams.
            get { return _holder; }
        }

        /// <summary>
        /// 技能触发器
        /// </summary>
        /// <value>The skill trigger.</value>
        public SkillTrigger skillTrigger
        {
            get { return _skillTrigger; }
        }

        /// <summary>
        /// 已经使用
        /// </summary>
        /// <value><c>true</c> if skill used; otherwise, <c>false</c>.</value>
        public bool skillUsed
        {
            get { return _skillUsed; }
        }

        /// <summary>
        /// Holder and trigger are stored before OnInit, so subclass OnSubInit code can already read
        /// holder and skillTrigger. A second call replaces both fields, but OnSubInit does not run
        /// again because inited is already set.
        /// </summary>
        public void InitByParams(Role _holderTmp, SkillTrigger skillTriggerTmp)
        {
            _holder = _holderTmp;
            _skillTrigger = skillTriggerTmp;

            OnInit();
        }

        /// <summary>
        /// Returns false by default; subclasses that override it report themselves as aura
        /// passives.
        /// </summary>
        public virtual bool IsGuanghuan()
        {
            return false;
        }

        /// <summary>
        /// 执行到初始化时会调用
        /// </summary>
        public void OnInit()
        {
            // The dump of the first nine trigger parameters runs on every call, before the inited
            // check, and only when error logging is enabled.
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(
                    ""
                    + (int)this.GetBLPassiveSkillType()
                    + this.GetBLPassiveSkillType()
                    + "|被动执行初始化"
                    + "|canshu01=" + StringUtil.ToString(_skillTrigger.GetParameters(0))
                    + "|canshu02=" + StringUtil.ToString(_skillTrigger.GetParameters(1))
                    + "|canshu03=" + StringUtil.ToString(_skillTrigger.GetParameters(2))
                    + "|canshu04=" + StringUtil.ToString(_skillTrigger.GetParameters(3))
                    + "|canshu05=" + StringUtil.ToString(_skillTrigger.GetParameters(4))
                    + "|canshu06=" + StringUtil.ToString(_skillTrigger.GetParameters(5))
                    + "|canshu07=" + StringUtil.ToString(_skillTrigger.GetParameters(6))
                    + "|canshu08=" + StringUtil.ToString(_skillTrigger.GetParameters(7))
                    + "|canshu09=" + StringUtil.ToString(_skillTrigger.GetParameters(8))

                );

            }
            // Repeat calls stop here, so OnSubInit runs at most once per instance.
            if (inited)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("yijing OnInit");
                }
                return;
            }
            inited = true;

            OnSubInit();
        }

        /// <summary>
        /// Called once from OnInit, after holder and skillTrigger are set, so overrides can read
        /// trigger parameters here.
        /// </summary>
        public virtual void OnSubInit()
        {
        }

        /// <summary>
        /// Gives this passive's share of the damage bonus, which BLPassiveSkillProxy adds up across
        /// its list; the default is zero.
        /// </summary>
        public virtual float GetBeidongShanghaiJiacheng()
        {
            return 0f;
        }

        /// <summary>
        /// 执行到启动时会调用
        /// </summary>
        public void OnActived()
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("执行启动:" + this);
            }
            // This uses the same once-only guard as OnInit: OnSubOnActived runs only on the first
            // activation.
            if (actived)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError("yijing OnStart");
                }
                return;
            }
            actived = true;

            OnSubOnActived();
        }

        public virtual void OnSubOnActived()
        {
        }

        public virtual void OnDead()
        {
        }

        public virtual void OnUse()
        {
        }

        /// <summary>
        /// The proxy passes the played skill through unchanged.
        /// </summary>
        public virtual void OnPlaySkill(Skill skill)
        {
        }

        public virtual void OnCritDamageHappen()
        {
        }

        public virtual void OnPreDamage()
        {
        }

        /// <summary>
        /// 伤害发生之后发生
        /// </summary>
        public virtual void OnDamageHappen()
        {
        }

        /// <summary>
        /// 普攻伤害
        /// </summary>
        /// <param name="damageWho"></param>
        public virtual void OnPugongDamageHappen(Role damageWho,Skill pugong)
        {
        }

        /// <summary>
        /// 普攻暴击
        /// </summary>
        public virtual void OnPugongBaoji()
        {
        }

        /// <summary>
        /// 暴击伤害
        /// </summary>
        /// <param name="damageWho"></param>
        public virtual void OnBaojiDamageHappen(Role damageWho)
        {
        }

        /// <summary>
        /// 技能伤害发生之后
        /// </summary>
        /// <param name="damageWho"></param>
        public virtual void OnSkillDamageHappen(Role damageWho)
        {
        }

        /// <summary>
        /// 受到状态控制之后
        /// </summary>
        public virtual void OnControlledByState()
        {
        }

        /// <summary>
        /// 击倒了一个
        /// </summary>
        /// <param name="killWho"></param>
        public virtual void OnKillOne(Role killWho)
        {
        }

        /// <summary>
        /// Public per-tick entry point; subclasses put timed logic in OnSubUpdate, and deltaTime is
        /// passed through unchanged.
        /// </summary>
        public void OnUpdate(float deltaTime)
        {
            OnSubUpdate(deltaTime);
        }

        protected virtual void OnSubUpdate(float deltaTime)
        {
        }

        /// <summary>
        /// Receives the remaining HP and the HP change; the proxy calls it inside a try block, so
        /// an exception here does not stop the other passives.
        /// </summary>
        public virtual void OnHpChanaged(float leftNormalizedHp, float normalizedDeltaHp)
        {
        }


        /// <summary>
        /// Collects roles accepted by BLSkillTargetSelector.IsNormalNPC from the holder's role
        /// collection. ALL_MYSIDE takes every such role, type 2 also requires the holder's element
        /// type, and any other type returns an empty list. Each call builds a new list.
        /// </summary>
        protected List<Role> GetTargetRoles(int _targetType)
        {
            List<Role> listRet = new List<Role>();
            if (_targetType == (int)BLSkillTargetType.ALL_MYSIDE)
            {
                RoleCollection rc = holder.roleCollection;

                int roleCount = rc.GetRoleCount();
                for (int i = 0; i < roleCount; i++)
                {
                    Role tmpRole = rc.GetRoleByIndex(i);
                    if (BLSkillTargetSelector.IsNormalNPC(tmpRole))
                    {
                        listRet.Add(tmpRole);
                    }
                }
            }
            else if (_targetType == 2)
            {
                RoleCollection rc = holder.roleCollection;

                int roleCount = rc.GetRoleCount();
                for (int i = 0; i < roleCount; i++)
                {
                    Role tmpRole = rc.GetRoleByIndex(i);
                    if (BLSkillTargetSelector.IsNormalNPC(tmpRole) && holder.GetElementType() == tmpRole.GetElementType())
                    {
                        listRet.Add(tmpRole);
                    }
                }
            }

            return listRet;
        }

        /// <summary>
        /// Returns false when effectType appears in the configured list
        /// kediejiadebeidongjinengluoji, and true otherwise, including when that list is null.
        /// Example: with the list [3, 7], effectType 7 gives false and effectType 5 gives true.
        /// </summary>
        public static bool IsSingletonPassiveSkill(int effectType)
        {
            List<float> kediejiadelist = ConfigData.GetInstance().gameSet.kediejiadebeidongjinengluoji;
            if (kediejiadelist != null)
            {
                for (int i = 0; i < kediejiadelist.Count; i++)
                {
                    // The int is compared with float entries, so a config value of 7.0 matches
                    // effectType 7.
                    if (kediejiadelist[i] == effectType)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }

    public class BLPassiveSkillProxy
    {
        /// <summary>
        /// 被动技能列表
        /// </summary>
        protected List<BLPassiveSkill> _passiveSkillList;

        /// <summary>
        /// 光环被动技能列表 4 光环的自己生成自己更新 然后呈现逻辑获取这个来呈现
        /// </summary>
        protected List<BLPassiveSkill> _passiveSkillList4Guanghuan;

        /// <summary>
        /// Initializes a new instance of the <see cref="BLPassiveSkillProxy"/>
        /// class.
        /// </summary>
        public BLPassiveSkillProxy(List<BLPassiveSkill> passiveSkillListTmp, List<BLPassiveSkill> passiveSkillList4GuanghuanTmp)
        {
            // Only references are stored, so later changes the caller makes to either list are
            // seen here.
            _passiveSkillList = passiveSkillListTmp;
            _passiveSkillList4Guanghuan = passiveSkillList4GuanghuanTmp;
        }

        /// <summary>
        /// 被动技能列表
        /// </summary>
        /// <value>The passive skill list.</value>
        public List<BLPassiveSkill> passiveSkillList
        {
            get { return _passiveSkillList; }
        }

        /// <summary>
        /// 被动技能列表
        /// </summary>
        /// <value>The passive skill list.</value>
        public List<BLPassiveSkill> passiveSkillList4Guanghuan
        {
            get { return _passiveSkillList4Guanghuan; }
        }

        /// <summary>
        /// 被动技能列表
        /// </summary>
        /// <value>The passive skill list.</value>
        public List<BLPassiveSkill> passiveSkillList4Show
        {
            get
            {
                // Builds a fresh list from the aura list only, on every read, skipping entries
                // whose skill Id is already present; the stored lists are not changed. Example:
                // auras with skill Ids 5, 8, 5 give two entries, Ids 5 and 8.
                List<BLPassiveSkill> list = new List<BLPassiveSkill>();

                //光环经常会变，所以目标可能是更新的，所以不能像之前20130511那种做法，要每次收集
                for (int i = 0; _passiveSkillList4Guanghuan != null && (i < _passiveSkillList4Guanghuan.Count); i++)
                {
                    tryAddNoRepeated(_passiveSkillList4Guanghuan[i], list);
                }

                return list;
            }
        }

        /// <summary>
        /// Sums over the passive list only, not the aura list. For example, passives returning 0.1
        /// and 0.05 give 0.15, and an empty list gives 0.
        /// </summary>
        public float GetBeidongShanghaiJiacheng()
        {
            float jiacheng = 0f;
            for (int i = 0; i < passiveSkillList.Count; i++)
            {
                jiacheng+=passiveSkillList[i].GetBeidongShanghaiJiacheng();
            }
            return jiacheng;
        }

        /// <summary>
        /// Does a linear scan by skill Id; entries already in the list whose skill is null are
        /// passed over. When passiveSkill is null the loop does not run, and the null is added.
        /// </summary>
        private void tryAddNoRepeated(BLPassiveSkill passiveSkill, List<BLPassiveSkill> list)
        {
            for (int i = 0; passiveSkill != null && (list != null) && (i < list.Count); i++)
            {
                if (list[i].skill != null)
                {
                    if (passiveSkill.skill.Id == list[i].skill.Id)
                    {
                        return;
                    }
                }
            }

            list.Add(passiveSkill);
        }

        /// <summary>
        /// Each broadcast below walks _passiveSkillList in index order and does nothing when the
        /// list is null; the aura list does not receive these events.
        /// </summary>
        public void OnActived()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnActived();
            }
        }

        public void OnDead()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnDead();
            }
        }

        public void OnUse()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnUse();
            }
        }

        public void OnPlaySkill(Skill skill)
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnPlaySkill(skill);
            }

        }

        public void OnCritDamageHappen()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnCritDamageHappen();
            }
        }

        public void OnPreDamage()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnPreDamage();
            }
        }

        /// <summary>
        /// 伤害发生之后发生
        /// </summary>
        public void OnDamageHappen()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnDamageHappen();
            }
        }

        /// <summary>
        /// 普攻伤害
        /// </summary>
        /// <param name="damageWho"></param>
        public void OnPugongDamageHappen(Role damageWho,Skill pugong)
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnPugongDamageHappen(damageWho,pugong);
            }
        }

        /// <summary>
        /// 普攻暴击
        /// </summary>
        public void OnPugongBaoji()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnPugongBaoji();
            }
        }

        /// <summary>
        /// 暴击伤害
        /// </summary>
        /// <param name="damageWho"></param>
        public void OnBaojiDamageHappen(Role damageWho)
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnBaojiDamageHappen(damageWho);
            }
        }

        /// <summary>
        /// 技能伤害发生之后
        /// </summary>
        /// <param name="damageWho"></param>
        public void OnSkillDamageHappen(Role damageWho)
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnSkillDamageHappen(damageWho);
            }
        }

        /// <summary>
        /// 受到状态控制之后
        /// </summary>
        public void OnControlledByState()
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnControlledByState();
            }
        }

        /// <summary>
        /// 击倒了一个
        /// </summary>
        /// <param name="killWho"></param>
        public void OnKillOne(Role killWho)
        {
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                passiveSkillList[i].OnKillOne(killWho);
            }
        }

        public void OnHpChanaged(float leftNormalizedHp, float normalizedDeltaHp)
        {
            // Each call here is wrapped in a try block, so an exception from one passive is logged
            // with the holder's id and the remaining passives still get the event.
            for (int i = 0; (passiveSkillList != null && (i < passiveSkillList.Count)); i++)
            {
                try
                {
                    passiveSkillList[i].OnHpChanaged(leftNormalizedHp, normalizedDeltaHp);
                }
                catch (Exception ex)
                {
                    UnityEngine.Debug.LogError("OnHpChanaged|出错" + passiveSkillList[i].holder.getRoleIdStr() + "|" + ex);
                }
            }
        }
    }
}
