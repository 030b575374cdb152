/*
 * Passive that, when OnShanbiEnter is called, may fire extra skill triggers on its holder, subject
 * to a chance roll and a cooldown. OnSubOnActived reads the parameters and builds one SkillTrigger
 * per positive id in parameter 0. OnShanbiEnter checks the cooldown against lastHit and rolls the
 * chance. On a hit it plays every built trigger and sends a view event for the effect.
 */
using System.Collections.Generic;
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_SHANBI_QIANGHUA"/>
    /// </summary>
    public class ShanbiQianghuaBLPassiveSkill : BLPassiveSkill
    {
        /// <summary>
        /// buff概率
        /// </summary>
        private long buffGailvWanfenbi;

        /// <summary>
        /// CD
        /// </summary>
        private float cd;

        /// <summary>
        /// 状态机触发器
        /// </summary>
        private List<Core.SkillTrigger> skillTriggers = new List<Core.SkillTrigger>();

        /// <summary>
        /// 上次触发时间
        /// </summary>
        private float lastHit = -1000;

        public ShanbiQianghuaBLPassiveSkill()
        {
        }

        public override void OnSubInit()
        {
            // With lastHit at -1000, the first OnShanbiEnter passes the cooldown test unless cd is
            // at least the current time plus 1000.
            lastHit = -1000;
        }

        public override void OnSubOnActived()
        {
            SecurityLong[] skillbuffIds = _skillTrigger.GetParameters(0);
            // The chance stays as the raw parameter value passed to IsHitRand. The cooldown is
            // scaled by 0.0001, so a parameter of 15000 becomes 1.5.
            buffGailvWanfenbi = (long)_skillTrigger.GetParameters(1)[0];
            cd = ((long)_skillTrigger.GetParameters(2)[0]) * 0.0001f;
            if (skillbuffIds != null)
            {
                for (int i = 0; i < skillbuffIds.Length; i++)
                {
                    int skillbuff = (int)(long)skillbuffIds[i];
                    // Non-positive ids are skipped, so zero entries in parameter 0 add no trigger.
                    if (0 < skillbuff)
                    {
                        // Each trigger is built for the holder at the current skill level.
                        Core.SkillTrigger st = new Core.SkillTrigger(holder, skillbuff, skill.level);
                        skillTriggers.Add(st);
                    }
                }
            }
        }

        public void OnShanbiEnter()
        {
            // The comparison is strict: a call exactly cd after lastHit is still blocked.
            if (cd < Core.LogicTime.GetCurrent().time - lastHit)
            {
                bool isHit = Core.RandomUtils.IsHitRand(buffGailvWanfenbi, Core.RandomKey.Skilled);
                if (isHit)
                {
                    // The cooldown restarts only on a successful roll; a failed roll leaves
                    // lastHit unchanged, so the next call may roll again.
                    lastHit = Core.LogicTime.GetCurrent().time;
                    for (int i = 0; i < skillTriggers.Count; i++)
                    {
                        // Each trigger gets a fresh sequence number from the scene counter just
                        // before it is played.
                        skill.ResetSeq();
                        skillTriggers[i].skillSeq = PkSceneManager.Instance.GetNextSkillSeqCounter;
                        holder.PlaySkillTrigger(skill, skillTriggers[i]);
                    }
                    // 特效
                    ShanbiQianghuaViewEvent ge = ShanbiQianghuaViewEvent.NewEvent();
                    ge.role = holder;
                    ge.effectName = "effect_ui_gaizaoshanbicanying_27";
                    PKViewEventManager.Send<ShanbiQianghuaViewEvent>(ge);
                }
            }
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_SHANBI_QIANGHUA;
        }
    }
}
