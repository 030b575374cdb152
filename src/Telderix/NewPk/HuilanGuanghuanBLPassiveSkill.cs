/*
 * Acts as an energy-recovery aura that pays a flat energy amount. On activation it registers
 * itself on every role chosen by the selector for _targetType. Those roles call GetHuilan, which
 * rolls the configured probability and returns _energyValue on a hit and 0 otherwise. On the
 * holder's death the aura is removed once from the roles the selector picks then.
 */
using net.telderix.gecaoshoulie.mgameproto;
using System.Collections.Generic;
using Telderix.NewPk.Core;
namespace Telderix.NewPk
{
	/// <summary>
	/// 回蓝光环。
	/// 回蓝光环光环目标给谁，是走不同的选择器。
	/// </summary>
	public class HuilanGuanghuanBLPassiveSkill : BLPassiveSkill
	{
		private long _gailv;//概率，万分比
		private long _energyValue;//能量固定值，比如是1
		#region 固定代码
		/// <summary>
		/// 目标对象类型
		/// </summary>
		private int _targetType = 1;
		#endregion

		public HuilanGuanghuanBLPassiveSkill()
		{
		}

		public long gailv
		{
			get
			{
				return _gailv;
			}
		}

		/// <summary>
		/// A flat amount, returned unscaled by GetHuilan.
		/// </summary>
		public long energyValue
		{
			get
			{
				return _energyValue;
			}
		}

		/// <summary>
		/// 此处达返回true
		/// </summary>
		/// <returns>true</returns>
		public override bool IsGuanghuan()
		{
			return true;
		}

		public override void OnSubInit()
		{
			_gailv = (long)_skillTrigger.GetParameters(0)[0];    //概率
			_energyValue = (long)_skillTrigger.GetParameters(1)[0];  //能量值

			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "回蓝光环|被动技能|初始化属性|_gailv=" + _gailv + "|energyValue=" + energyValue + "|");
			}

			// A negative probability is only logged. The values stay as read, and GetHuilan treats
			// any value of 0 or less as never hitting.
			if (_gailv < 0)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("回蓝光环|被动技能|初始化属性概率小于0了|" + _gailv + "|" + energyValue + "|");
				}
				return;
			}
		}

		/// <summary>
		/// 给目标选出的每个人都加上回蓝光环
		/// </summary>
		public override void OnSubOnActived()
		{
			List<Role> targets = GetTargetRoles(_targetType);
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "回蓝光环OnSubOnActived|目标类型" + _targetType + "选择选中的目标有："
					+ BLSkillTargetSelector.toDebugStr(targets));
			}
			for (int i = 0; targets != null && i < targets.Count; i++)
			{
				Role role = targets[i];
				role.AddPassiveSkillList4Guanghuan(this);
			}
		}

		/// <summary>
		/// Rolls with RandomKey.EnergyRec on each call, so each query is an independent chance.
		/// </summary>
		public float GetHuilan()
		{
			if (_gailv <= 0)
			{
				return 0;	//概率为0
			}

			if (RandomUtils.IsHitRand(_gailv, RandomKey.EnergyRec))
			{
				if (BLDebug.isLogWarningEnabled)
				{
					BLDebug.LogWarning(holder.getRoleIdStr() + "|概率命中" + "|回蓝光环能量为：" + _energyValue);
				}
				return _energyValue;
			}
			return 0;
		}

		public override void OnDead()
		{
			// Guards against a repeated death notification so that targets are cleaned up only
			// once.
			if (_skillUsed)
			{
				if (BLDebug.isLogErrorEnabled)
				{
					BLDebug.LogError("回蓝光环|被动技能|只能触发一次" + holder.getRoleIdStr());
				}
				return;
			}
			_skillUsed = true;

			//删除死人对目标加的光环
			List<Role> targets = GetTargetRoles(_targetType);
			if (BLDebug.isLogWarningEnabled)
			{
				BLDebug.LogWarning(holder.getRoleIdStr() + "回蓝光环OnDead|目标类型" + _targetType + "选择选中的目标有："
					+ BLSkillTargetSelector.toDebugStr(targets));
			}
			for (int i = 0; targets != null && i < targets.Count; i++)
			{
				Role role = targets[i];
				// Removal is keyed by the holder role, while OnSubOnActived registered this skill
				// instance.
				role.RemovePassiveSkillList4Guanghuan(holder);
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_HUILAN_GUANGHUAN;
		}
	}
}
