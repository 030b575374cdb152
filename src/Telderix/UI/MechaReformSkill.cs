/*
 * Holds one passive skill slot's display state, filled in by MechaReformUtil.GenReformSkill.
 */
namespace Telderix.UI
{
    public class MechaReformSkill
    {
        /** 技能ID*/
        public int skillId;
        /** 解锁等级*/
        public int unlockLv;
        /** 是否解锁 */
        public bool isUnlocked;
        /** 升级技能ID */
        public int upgradeSkillId;
        /** 升级等级 */
        public int upgradeLv;
        /// <summary>
        /// True when the current stage equals either unlock condition.
        /// </summary>
        public bool unlockNow;
    }
}
