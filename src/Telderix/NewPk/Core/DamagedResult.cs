/*
 * Records one damage event between a sender and a receiver and feeds it into both sides' fight
 * statistics.
 */
namespace Telderix.NewPk.Core
{
    public class DamagedResult
    {
        public float time;// millisen
        public int frame;
        public bool isCritDamaged;
        public Role sender;
        public Role recevier;
        public int damageType; // 伤害类型：物理伤害，法术伤害等

        private long _damagedValue; // 伤害结果,无需持久化
        public long damagedValue
        {
            get { return _damagedValue; }
            set { _damagedValue = value; }
        }

        /// <summary>
        /// Counts the same value twice: as dealt, on the sender's damagedMeters, and as taken, on
        /// the receiver's hurtedMeters. A null side is skipped.
        /// </summary>
        public void LogDamageStat()
        {
            if (sender != null)
            {
                sender.statisticsFightData.damagedMeters.AddDamageLog(damageType, damagedValue, isCritDamaged);
            }
            if (recevier != null)
            {
                recevier.statisticsFightData.hurtedMeters.AddDamageLog(damageType, damagedValue, isCritDamaged);
            }
        }

        /// <summary>
        /// Appends each side's id string and its full DamageProperty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[DamagedResult: time={0}, isCritDamaged={1}, sender={2}, recevier={3}, damageType={4}, damagedValue={5}]",
                time, isCritDamaged, sender.getRoleIdStr() + sender.GetDamageProperty(), recevier.getRoleIdStr() + recevier.GetDamageProperty(), damageType, damagedValue);
        }


    }
}
