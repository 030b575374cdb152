/*
 * Heals the holder when it kills a role. Each kill rolls the configured probability with
 * RandomKey.Damage. On a hit, the heal amount is derived from the holder's max HP, the fixed value
 * and the percentage, and then passed to holder.RunZhiliaoEffect. The HP read before and after the
 * heal is used only for logging.
 */
using net.telderix.gecaoshoulie.mgameproto;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 击杀目标敌人，并治疗自己
	/// 参数1，固定值
	/// 参数2，万分比
	/// 参数3，概率
	/// </summary>
	public class JishaDirenZhiliaoZijiBLPassiveSkill : BLPassiveSkill
	{
		private long _hpValue;//治疗固定值
		private long _hpWanfenbi;//治疗万分比
		private long _gailv;//概率

		public JishaDirenZhiliaoZijiBLPassiveSkill()
		{
		}

		public long hpValue
		{
			get
			{
				return _hpValue;
			}
		}

		public long hpWanfenbi
		{
			get
			{
				return _hpWanfenbi;
			}
		}

		public long gailv
		{
			get
			{
				return _gailv;
			}
		}

		public override void OnSubInit()
		{
			_hpValue = (long)_skillTrigger.GetParameters(0)[0];						//参数1，固定值
			_hpWanfenbi = (long)_skillTrigger.GetParameters(1)[0];      //参数2，万分比
			_gailv = (long)_skillTrigger.GetParameters(2)[0];							//参数3，概率

			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "击杀敌人治疗自己|被动技能|初始化属性|_hpValue=" + _hpValue + "|_hpWanfenbi="
					+ _hpWanfenbi + "|_gailv=" + _gailv);
			}

			// A negative probability is only logged. OnKillOne treats any value of 0 or less as
			// never triggering.
			if (_gailv < 0)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("击杀敌人治疗自己|被动技能|初始化属性概率小于0了|" + _gailv + "|");
				}
				return;
			}
		}

		public override void OnKillOne(Role killWho)
		{
			if (_gailv <= 0)
			{
				return;//概率为0
			}

			// Rolls once per kill, so multiple kills give independent chances.
			if (RandomUtils.IsHitRand(_gailv, RandomKey.Damage))
			{
				long tmpBefore = holder.hpValue.crtValue;
				// CalcAttrValueByJiacheng returns max HP with the fixed and percentage bonuses
				// applied. Subtracting maxValue keeps just the added part, so the heal scales with
				// max HP and not with current HP.
				long zhiliaoHPValue = DamageProperty.CalcAttrValueByJiacheng(holder.hpValue.maxValue, _hpValue, _hpWanfenbi) - holder.hpValue.maxValue;

				holder.RunZhiliaoEffect(zhiliaoHPValue);

				long tmpAfter = holder.hpValue.crtValue;
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning(holder.getRoleIdStr() + "|击杀敌人治疗自己|_hpValue=" + _hpValue + "|_hpWanfenbi=" + _hpWanfenbi
						+ "|_gailv=" + _gailv + "|" + killWho.getRoleIdStr()
						+ "最大血量" + holder.hpValue.maxValue
						+ "|触发前血量为：" + tmpBefore + "治疗血量为：" + zhiliaoHPValue
					   + "|击杀敌人治疗自己后血量为：" + tmpAfter);
				}
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_JISHA_DIREN_ZHILIAO_ZIJI;
		}
	}
}
