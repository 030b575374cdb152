/*
 * On each normal-attack damage event, rolls the configured probability with RandomKey.EnergyRec.
 * On a hit it lowers the damaged role's MP by the configured energy value, converted with
 * TimeUtil.WanfenbiLong2Time. Unlike the energy-drain skill, it does not limit the roll to once
 * per cast and gives the holder nothing.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.Core;
using net.telderix.utils;

namespace Telderix.NewPk
{
	public class PugongXuelanBLPassiveSkill : BLPassiveSkill
	{
		private long _energyValue;
		private long _gailv;

		public PugongXuelanBLPassiveSkill()
		{
		}

		public long gailv
		{
			get
			{
				return _gailv;
			}
		}

		public long energyValue
		{
			get
			{
				return _energyValue;
			}
		}

		public override void OnSubInit()
		{
			_energyValue = (long)_skillTrigger.GetParameters(0)[0];    //能量值
			_gailv = (long)_skillTrigger.GetParameters(1)[0];    //概率

			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "普攻削蓝|被动技能|初始化属性|energyValue=" + energyValue + "|_gailv = " + _gailv);
			}

			// A negative probability is only logged. OnPugongDamageHappen treats any value of 0 or
			// less as never triggering.
			if (_gailv < 0)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("普攻削蓝|被动技能|初始化属性概率小于0了|" + _gailv + "|" + energyValue + "|");
				}
				return;
			}
		}

		public override void OnPugongDamageHappen(Role damageWho, Skill pugong)
		{
			if (_gailv <= 0)
			{
				return;	//概率为0
			}

			// Rolls on every damage event, so a cast that hits several times gets several chances.
			if (RandomUtils.IsHitRand(_gailv, RandomKey.EnergyRec))
			{
				MPValue mpValue = damageWho.GetMPValue();
				if (mpValue != null)
				{
					float energyBefore = mpValue.crtValue;	//普攻削蓝前能量
					// The stored value is converted with WanfenbiLong2Time before it is
					// subtracted, so the raw parameter is not the energy amount removed.
					mpValue.crtValue = (mpValue.crtValue - (TimeUtil.WanfenbiLong2Time(_energyValue)));
					float energyAfter = mpValue.crtValue;	//普攻削蓝后能量
					if (BLDebug.isLogWarningEnabled)
					{
						BLDebug.LogWarning(holder.getRoleIdStr() + "伤害" + damageWho.getRoleIdStr() + "|普攻削蓝前能量为：" + energyBefore
							+ "|普攻削蓝后能量为：" + energyAfter);
					}
				}
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_PUGONG_XUELAN;
		}
	}
}
