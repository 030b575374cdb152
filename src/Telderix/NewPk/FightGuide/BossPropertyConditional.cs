/*
 * Behavior-tree condition that succeeds only while at least one boss can be fought. It fails when
 * no boss collection exists, when that collection's state machine is not active, or during boss
 * show time. Otherwise it scans the bosses and succeeds on the first fightable one.
 */
using Telderix.Common.BehaviorTree;
using Telderix.NewPk.Core;
using Telderix.NewPk.View;

namespace Telderix.NewPk.FightGuide
{
    public class BossPropertyConditional : Conditional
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
