/*
 * Behavior-tree condition that succeeds once any fightable boss has a shield that is marked
 * validate and not active. It fails when no boss collection exists or its state machine is
 * inactive. Boss show time is not checked here.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;

namespace Telderix.NewPk.FightGuide
{
    public class BossShieldBrokenConditional : Conditional
    {
        protected override BehaviorState OnUpdate(BehaviorData data)
        {
            RoleCollection bossCollection = PkLogicManager.GetInstance().GetRoleCollectionIncludes(RoleType.BOSS);
            if (bossCollection == null || !bossCollection.stateMachine.IsActived())
            {
                return BehaviorState.Failure;
            }

            for (int i = 0, count = bossCollection.GetRoleCount(); i < count; i++)
            {
                Role boss = bossCollection.GetRoleByIndex(i);
                if (boss.stateMachine.IsFightable())
                {
                    var shield = boss.GetShield();
                    // All three must hold: a null shield, one not marked validate, or one still
                    // active is skipped, and the scan moves to the next boss.
                    if (shield != null && shield.validate && !shield.IsActive())
                    {
                        return BehaviorState.Success;
                    }
                }
            }

            return BehaviorState.Failure;
        }
    }
}
