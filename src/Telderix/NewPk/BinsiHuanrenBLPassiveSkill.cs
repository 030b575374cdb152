/*
 * Passive skill for a holder that is the first role of a switchable collection, in a fight whose
 * maximum in-fight role count is 1. Huanren switches in the second role if it is alive and uses
 * remain, then sets a flag. IsHuanren returns true once per such switch. HuanLe spends a use and
 * starts a timer, during which OnSubUpdate adds maxHP × fraction × deltaTime to a living holder.
 * OnSubInit reads the fraction, the duration and the use count from parameters 0 to 2, scaling the
 * first two by 0.0001.
 */
using Telderix.NewPk;
using Telderix.NewPk.Core;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace Telderix.NewPk {
	/// <summary>
	/// 可以触发濒死幻人被动技的类
	/// 333
	/// </summary>
	public class BinsiHuanrenBLPassiveSkill : BLPassiveSkill {
        private float _hpPercent;
        private float _duration;
        private long _maxTimes;

        /// <summary>
        /// A starting value of -1 keeps OnSubUpdate idle until HuanLe sets a positive duration.
        /// </summary>
        private float _timer = -1;
        private bool flag;

		public BinsiHuanrenBLPassiveSkill () {}

		public override void OnSubInit () {
			_hpPercent = skillTrigger.GetParameters (0) [0] * 0.0001f;
			_duration = skillTrigger.GetParameters (1) [0] * 0.0001f;
			_maxTimes = skillTrigger.GetParameters (2) [0];
		}

		protected override void OnSubUpdate (float deltaTime) {
			if (0f < _timer) {
                if (holder != null) {
                    HPValue hp = holder.hpValue;
                    if (hp != null && 0 < hp.crtValue) {
                        // For example, max HP 10000, parameter 500 (fraction 0.05) and delta 0.1
                        // give 50 HP; the cast truncates any fraction.
                        long cost = (long)(hp.maxValue * _hpPercent * deltaTime);
                        hp.crtValue += cost;
                    }
                }
                _timer -= deltaTime;
			}
		}
        
        public void HuanLe(){
            _timer = _duration;
            _maxTimes--;
        }

        public bool IsHuanren()
        {
            if (flag && 0 < _maxTimes) {
                flag = false;
                return true;
            }
            return false;
        }
        
        // 执行幻人
		public bool Huanren () {
			int maxCount = PkLogicManager.GetInstance ().fightClass.GetFightInRoleMaxCount ();
			if (maxCount == 1 && 0 < _maxTimes && DoHuanren ()) {
				return true;
			}
			return false;
		}
		
		private bool DoHuanren () {
            SwitchableRoleCollection roleCollection = holder.roleCollection as SwitchableRoleCollection;
            // 只有主力可以幻人
            if (holder == roleCollection.GetFirstRole ()) {
                Role tempRole = roleCollection.GetSecondRole ();
                if (tempRole != null && 0 < tempRole.hpValue.crtValue) {
                    SyncEventSender.SendSwitchRoleCmd (holder.roleId, tempRole);
                    flag = true;
                    return true;
                }
            }
			return false;
		}

		public override BLPassiveSkillType GetBLPassiveSkillType () {
			return BLPassiveSkillType.PASSIVETYPE_BINSI_HUANREN;
		}
	}
}
