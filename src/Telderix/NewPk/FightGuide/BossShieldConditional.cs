/*
 * Behavior-tree condition that reports Success while a boss is available to fight. It gives
 * Failure when the boss collection is missing, when its state machine is not active, or during
 * boss show time.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk.FightGuide
{
    public class BossShieldConditional : Conditional
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            RoleCollection bossCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
            if (bossCollection == null || !bossCollection.stateMachine.IsActived())
            {
                return BehaviorState.Failure;
            }
            if (PkViewManager.GetInstance().IsBossShowTime())
            {
                return BehaviorState.Failure;
            }

            // The first fightable boss ends the scan with Success; an empty collection, or one
            // with no fightable boss, falls through to Failure.
            for (int i = 0, count = bossCollection.GetRoleCount(); i < count; i++)
            {
                Role boss = bossCollection.GetRoleByIndex(i);
                if (boss.stateMachine.IsFightable())
                {
                    return BehaviorState.Success;
                }
            }

            return BehaviorState.Failure;
        }
    }
}
