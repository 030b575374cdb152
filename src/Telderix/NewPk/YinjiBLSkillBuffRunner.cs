/*
 * Every hook is empty, so the buff changes no stats and only reports BUFFTYPE_YINJI while it is
 * active.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using DragonBones;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk
{
    public class YinjiBLSkillBuffRunner : BLSkillBuffRunner
    {

        public YinjiBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        {
          
        }

        /// <summary>
        /// These overrides do not call the base versions, so whatever those do is not run for this
        /// buff.
        /// </summary>
        public override void OnSubUpdate(float deltaTime)
        {
          
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_YINJI;
        }

        public override void OnSubStart()
        {
           
        }

        public override void OnSubEnd()
        {
           
        }
    }
}
