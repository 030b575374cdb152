/*
 * Pairs a guide behavior tree with an integer priority.
 */
using Telderix.Common.BehaviorTree;

namespace Telderix.NewPk.FightGuide
{
    public class FightGuide
    {
        public int priority;
        public Behavior behavior;
    }
}
