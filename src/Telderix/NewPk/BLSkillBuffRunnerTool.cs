/*
 * Maps a buff id to a runner object. It looks up the buff's config row by id, then picks one of
 * fourteen runner subclasses by the row's buffTypeId. The same id and sender are passed into each
 * constructor.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk
{
    public class BLSkillBuffRunnerTool
    {
        public static BLSkillBuffRunner NewBLSkillBuffRunner(int buffId, Core.Role sender)
        {
            // A missing config row returns null before any type is examined, so callers must
            // handle null both for an unknown buff id and for an unknown type id.
            var bufftb = TblskillbuffBuff4ProtoArrayCsvHelper.GetById(buffId);
            if (bufftb == null)
            {
                return null;
            }

            // Type ids run from 1 to 14, and each maps to exactly one runner; for example, a row
            // with buffTypeId 7 yields a ChgSpeedBLSkillBuffRunner.
            switch (bufftb.buffTypeId)
            {
                case 1:
                    return new CommonBLSkillBuffRunner(buffId, sender);
                case 2:
                    return new LifestealBLSkillBuffRunner(buffId, sender);
                case 3:
                    return new HotBLSkillBuffRunner(buffId, sender);
                case 4:
                    return new DotPoisonBLSkillBuffRunner(buffId, sender);
                case 5:
                    return new DotBurnBLSkillBuffRunner(buffId, sender);
                case 6:
                    return new DotBloodBLSkillBuffRunner(buffId, sender);
                case 7:
                    return new ChgSpeedBLSkillBuffRunner(buffId, sender);
                case 8:
                    return new ChgAtbBLSkillBuffRunner(buffId, sender);
                case 9:
                    return new FearBLSkillBuffRunner(buffId, sender);
                case 10:
                    return new InvincibilityBLSkillBuffRunner(buffId, sender);
                case 11:
                    return new SuperArmorBLSkillBuffRunner(buffId, sender);
                case 12:
                    return new SInvincibilityBLSkillBuffRunner(buffId, sender);
                case 13:
                    return new ReduceBLSkillBuffRunner(buffId, sender);
                case 14:
                    return new YinjiBLSkillBuffRunner(buffId, sender);
                default:
                    // Any other type id only logs an error when error logging is on, then breaks
                    // out of the switch and returns null.
                    if (BLDebug.isLogErrorEnabled)
                    {
                        BLDebug.LogError("不应该走到这里，肯定有参数填错了| buffConfig.buffTypeId=" + bufftb.buffTypeId);
                    }
                    break;
            }
            return null;
        }
    }


}
