/*
 * Passive skill that may heal its holder when a normal attack lands as a critical hit. OnSubInit
 * reads a flat value, a per-ten-thousand bonus and a chance, taken from the first value of trigger
 * parameters 0, 1 and 2. OnPugongBaoji rolls that chance under RandomKey.Damage. On a hit, it
 * heals by the amount CalcAttrValueByJiacheng adds to the holder's current HP.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;

namespace Telderix.NewPk {
	/// <summary>
	/// 暴击治疗自己
	/// 307
	/// </summary>
	public class BaojiZhiliaoBLPassiveSkill : BLPassiveSkill {

		/// <summary>
		/// 增加的固定值
		/// </summary>
		private long _hpValue;

		/// <summary>
		/// 万分比加成
		/// </summary>
		private long _hpWanfenbi;

		/// <summary>
		/// 暴击治疗的概率
		/// </summary>
		private long _gailv;

		public BaojiZhiliaoBLPassiveSkill() {
		}

		public long hpValue {
			get {
				return _hpValue;
			}
		}

		public long hpWanfenbi {
			get {
				return _hpWanfenbi;
			}
		}

		public long gailv {
			get {
				return _gailv;
			}
		}

		public override void OnSubInit() {
			_hpValue = _skillTrigger.GetParameters(1 - 1)[0];
			_hpWanfenbi = _skillTrigger.GetParameters(2 - 1)[0];
			_gailv = _skillTrigger.GetParameters(3 - 1)[0];
			if (BLDebug.isLogWarningEnabled) {
				BLDebug.LogWarning("" + holder.getRoleIdStr() + "暴击治疗|被动技能|初始化属性|_hpValue=" + _hpValue + "|_hpWanfenbi=" + _hpWanfenbi + "|_gailv=" + _gailv);
			}

			// A negative chance is only logged here. OnPugongBaoji returns early for any chance of
			// 0 or below, so such a skill never heals.
			if (_gailv < 0L) {
				if (BLDebug.isLogErrorEnabled) {
					BLDebug.LogError("" + "暴击治疗|被动技能|初始化属性概率小于0了|" + _gailv + "|");
				}
				return;
			}
		}

		public override void OnPugongBaoji() {
			if (_gailv <= 0L) {
				return;
			}
			if (RandomUtils.IsHitRand(_gailv, RandomKey.Damage)) {
				long oldHp = holder.hpValue.crtValue;
				// The gain is computed over current HP, not maximum HP. For example, if
				// CalcAttrValueByJiacheng turns 1000 into 1100, the heal is 100.
				long calcValue = DamageProperty.CalcAttrValueByJiacheng(oldHp, _hpValue, _hpWanfenbi) - oldHp;
				holder.RunZhiliaoEffect(calcValue);
				long currentHp = holder.hpValue.crtValue;
				if (BLDebug.isLogWarningEnabled) {
					BLDebug.LogWarning("" + holder.getRoleIdStr() + "暴击治疗前血量为：" + oldHp + "|暴击治疗后血量为：" + currentHp);
				}
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType() {
			return BLPassiveSkillType.PASSIVETYPE_BAOJI_ZHILIAO;
		}
	}
}
