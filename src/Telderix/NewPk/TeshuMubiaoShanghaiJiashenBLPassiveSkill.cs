/*
 * Passive that returns an extra damage rate for a target. It matches the target's element type
 * against parameter 0 and takes the rate at the same position in parameter 1, returning 0 when
 * nothing matches.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk
{
    /// <summary>
    /// <see cref="Core.BLProtoConf.PASSIVETYPE_TESHU_MUBIAO_SHANGHAI_JIASHEN"/>
    /// </summary>
    public class TeshuMubiaoShanghaiJiashenBLPassiveSkill : BLPassiveSkill
    {
        public TeshuMubiaoShanghaiJiashenBLPassiveSkill()
        {
        }

        public long GetShangHaiWanfenbi(Core.Role target)
        {
            SecurityLong[] _elementids = _skillTrigger.GetParameters(0);
            for (int i = 0; i < _elementids.Length; i++)
            {
                // The first matching entry wins; later duplicates of the same element are never
                // reached.
                if ((long)_elementids[i] == (int)target.GetElementType())
                {
                    SecurityLong[] _percents = _skillTrigger.GetParameters(1);
                    if (_percents.Length <= 0)
                    {
                        return 0;
                    }
                    // The index is clamped to the last rate, so a match at position 3 with two
                    // rates returns the second one; an empty rate array returns 0 above.
                    int val = System.Math.Min(_percents.Length - 1, i);
                    return (long)_percents[val];
                }

            }
            return 0;
        }

        public override Core.BLPassiveSkillType GetBLPassiveSkillType()
        {
            return Core.BLPassiveSkillType.PASSIVETYPE_TESHU_MUBIAO_SHANGHAI_JIASHEN;
        }
    }
}
