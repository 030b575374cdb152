/*
 * Lowers the damage the receiver takes for each listed damage type while the buff is active.
 * OnSubInit reads the types from trigger parameter 3 and the per-type amounts from parameter 4,
 * fitted to the length of the types array. OnSubStart adds each amount to its type, and OnSubEnd
 * subtracts the same amounts.
 */
using Telderix.Common.Security;
using Telderix.Common.Utils.Lang;
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.utils;
using UnityEngine;

namespace Telderix.NewPk
{
    public class ReduceBLSkillBuffRunner : BLSkillBuffRunner
    {
        protected SecurityLong[] _shanghaileixings;
        protected SecurityLong[] _shanghaiJianmianWanfenbis;

        public ReduceBLSkillBuffRunner(int buffId, Role sender) : base(buffId, sender)
        {
           
        }

        public override void OnSubInit()
        {
            _shanghaileixings = _skillTrigger.GetParameters(3);               
            // Both loops index the amounts by the length of the types array, so they rely on
            // FixArrayLength returning at least that many entries.
            _shanghaiJianmianWanfenbis = BLArrayUtil.FixArrayLength(_shanghaileixings ,_skillTrigger.GetParameters(4)); 
        }

        public override void OnSubStart()
        {
            // For types [1, 2] with amounts [500, 300], type 1 gets 500 and type 2 gets 300, and
            // OnSubEnd removes exactly these.
            for (var cnt = 0; cnt < _shanghaileixings.Length; cnt++)
            {
                var _shanghaileixing = (int)(long)_shanghaileixings[cnt];
                var _shanghaiJianmianWanfenbi = (long)_shanghaiJianmianWanfenbis[cnt];
                _receiver.GetDamageProperty().IncreaseShanghaijianmian(_shanghaileixing, _shanghaiJianmianWanfenbi);
            }            
        }

        public override void OnSubEnd()
        {
            for (var cnt = 0; cnt < _shanghaileixings.Length; cnt++)
            {
                var _shanghaileixing = (int) (long) _shanghaileixings[cnt];
                var _shanghaiJianmianWanfenbi = (long) _shanghaiJianmianWanfenbis[cnt];
                _receiver.GetDamageProperty().DecreaseShanghaijianmian(_shanghaileixing, _shanghaiJianmianWanfenbi);
            }
            
        }

        public override BLSkillBuffType GetBLSkillBuffType()
        {
            return BLSkillBuffType.BUFFTYPE_REDUCE;
        }
     
    }
}
