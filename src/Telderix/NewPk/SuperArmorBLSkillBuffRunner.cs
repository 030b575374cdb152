/*
 * Strips the receiver's control debuffs once, when the buff starts, and reports
 * BUFFTYPE_SUPER_ARMOR; it defines no update or end step.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk
{
    public class SuperArmorBLSkillBuffRunner : BLSkillBuffRunner
    {
        public SuperArmorBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        {
           
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|启动霸体驱散控制buff|" + receiver.getRoleIdStr());
            }
            // Only control debuffs present at start are removed; ones applied later are not
            // touched here.
            receiver.RemoveControlDebuffBLSkillBuffRunner();
        }
      
        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_SUPER_ARMOR;
        }
    }
}
