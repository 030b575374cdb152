/*
 * Clears the receiver's harmful buffs once, when the buff starts, and reports
 * BUFFTYPE_INVINCIBILITY; its update hook does nothing.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk
{
    public class InvincibilityBLSkillBuffRunner : BLSkillBuffRunner
    {
        public InvincibilityBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        { 
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|启动时执行|驱散所有减益buff|" + receiver.getRoleIdStr());
            }
            // This runs only at start, so harmful buffs applied later in the buff's life are not
            // cleared here.
            receiver.RemoveJianyiBLSkillBuffRunner();
        }

        public override void OnSubUpdate(float deltaTime)
        {
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_INVINCIBILITY;
        }
     
    }
}
