/*
 * Declares one set of hooks for each allowed state change and the statuses those changes run
 * between. Each change is named by its source and target state and comes as a triple: an exit hook
 * on the source, an enter hook on the target, and a boolean query for the same pair. An
 * implementer must supply all 84 methods, even for changes it ignores.
 */
using UnityEngine;

namespace net.telderix.gecaoshoulie.skills
{
    public interface SkillStateMachineAction
    {
        /// <summary>
        /// The twenty triples before the Dead group connect Idle, Walk, Attack, Skill and Shouji in
        /// both directions, with four targets per source. A state's word in these method names
        /// matches its SkillStatus member; for example, Shouji corresponds to SS_SHOUJI.
        /// </summary>
        void onEnter4ShoujiFromWalkState();
        void onExit4Walk2ShoujiState();
        bool needForwardWalk2ShoujiState();
        void onEnter4IdleFromWalkState();
        void onExit4Walk2IdleState();
        bool needForwardWalk2IdleState();
        void onEnter4AttackFromWalkState();
        void onExit4Walk2AttackState();
        bool needForwardWalk2AttackState();
        void onEnter4SkillFromWalkState();
        void onExit4Walk2SkillState();
        bool needForwardWalk2SkillState();
        void onEnter4WalkFromIdleState();
        void onExit4Idle2WalkState();
        bool needForwardIdle2WalkState();
        void onEnter4AttackFromIdleState();
        void onExit4Idle2AttackState();
        bool needForwardIdle2AttackState();
        void onEnter4SkillFromIdleState();
        void onExit4Idle2SkillState();
        bool needForwardIdle2SkillState();
        void onEnter4ShoujiFromIdleState();
        void onExit4Idle2ShoujiState();
        bool needForwardIdle2ShoujiState();
        void onEnter4IdleFromAttackState();
        void onExit4Attack2IdleState();
        bool needForwardAttack2IdleState();
        void onEnter4WalkFromAttackState();
        void onExit4Attack2WalkState();
        bool needForwardAttack2WalkState();
        void onEnter4SkillFromAttackState();
        void onExit4Attack2SkillState();
        bool needForwardAttack2SkillState();
        void onEnter4ShoujiFromAttackState();
        void onExit4Attack2ShoujiState();
        bool needForwardAttack2ShoujiState();
        void onEnter4IdleFromShoujiState();
        void onExit4Shouji2IdleState();
        bool needForwardShouji2IdleState();
        void onEnter4WalkFromShoujiState();
        void onExit4Shouji2WalkState();
        bool needForwardShouji2WalkState();
        void onEnter4AttackFromShoujiState();
        void onExit4Shouji2AttackState();
        bool needForwardShouji2AttackState();
        void onEnter4SkillFromShoujiState();
        void onExit4Shouji2SkillState();
        bool needForwardShouji2SkillState();
        void onEnter4IdleFromSkillState();
        void onExit4Skill2IdleState();
        bool needForwardSkill2IdleState();
        void onEnter4WalkFromSkillState();
        void onExit4Skill2WalkState();
        bool needForwardSkill2WalkState();
        void onEnter4AttackFromSkillState();
        void onExit4Skill2AttackState();
        bool needForwardSkill2AttackState();
        void onEnter4ShoujiFromSkillState();
        void onExit4Skill2ShoujiState();
        bool needForwardSkill2ShoujiState();
        /// <summary>
        /// Every triple from here on targets Dead. Dead can be reached from all eight other
        /// statuses, but no method leads out of Dead, so the interface offers no hook for leaving
        /// it.
        /// </summary>
        void onEnter4DeadFromIdleState();
        void onExit4Idle2DeadState();
        bool needForwardIdle2DeadState();
        void onEnter4DeadFromWalkState();
        void onExit4Walk2DeadState();
        bool needForwardWalk2DeadState();
        void onEnter4DeadFromSkillState();
        void onExit4Skill2DeadState();
        bool needForwardSkill2DeadState();
        void onEnter4DeadFromAttackState();
        void onExit4Attack2DeadState();
        bool needForwardAttack2DeadState();
        void onEnter4DeadFromShoujiState();
        void onExit4Shouji2DeadState();
        bool needForwardShouji2DeadState();
        /// <summary>
        /// Jinggu, Chenmo and Xuanyun appear only as sources of a change into Dead; no triple
        /// enters them or leads from them to any other state.
        /// </summary>
        void onEnter4DeadFromJingguState();
        void onExit4Jinggu2DeadState();
        bool needForwardJinggu2DeadState();
        void onEnter4DeadFromChenmoState();
        void onExit4Chenmo2DeadState();
        bool needForwardChenmo2DeadState();
        void onEnter4DeadFromXuanyunState();
        void onExit4Xuanyun2DeadState();
        bool needForwardXuanyun2DeadState();
    }

    /// <summary>
    /// Values are implicit, from SS_IDLE = 0 to SS_XUANYUN = 8. Inserting a member mid-list
    /// renumbers every later one wherever a status is stored or compared as an integer.
    /// </summary>
    public enum SkillStatus
    {
        SS_IDLE,
        SS_WALK,
        SS_DEAD,
        SS_SKILL,
        SS_ATTACK,
        SS_SHOUJI,
        SS_JINGGU,
        SS_CHENMO,
        SS_XUANYUN
    }
}
