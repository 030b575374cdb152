/*
 * Reports BUFFTYPE_S_INVINCIBILITY. Unlike the invincibility buff, it clears no buffs when it
 * starts and only logs, so the type it reports is its only output.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk
{
    public class SInvincibilityBLSkillBuffRunner : BLSkillBuffRunner
    {
        public SInvincibilityBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        { 
        }

        public override void OnSubStart()
        {
            if (BLDebug.isLogWarningEnabled)
            {
                BLDebug.LogWarning(this.GetType().Name + "|启动次级无敌|" + receiver.getRoleIdStr());
            }
        }
  
        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_S_INVINCIBILITY;
        }
     
    }
}
