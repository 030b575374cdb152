/*
 * A buff runner with no effect of its own: its start, end and update hooks are empty, and it only
 * reports the common buff type, so any behaviour comes from the base class.
 */
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class CommonBLSkillBuffRunner : BLSkillBuffRunner
    {
        public CommonBLSkillBuffRunner(int buffId, Role sender)
            : base(buffId, sender)
        { }
        public override void OnSubUpdate(float deltaTime)
        { }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_COMMON;
        }

        public override void OnSubStart()
        {
        }

        public override void OnSubEnd()
        {
        }
    }

}
