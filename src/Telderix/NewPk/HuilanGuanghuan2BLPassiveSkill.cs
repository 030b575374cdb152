/*
 * Acts as an energy-recovery aura. On activation it registers itself on every role chosen by the
 * selector for _targetType, and those roles can call GetHuilanScale for a multiplier on recovered
 * energy. When the holder dies, the aura is removed from the roles the same selector picks at that
 * moment, and this happens only once.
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
	public class HuilanGuanghuan2BLPassiveSkill : BLPassiveSkill
	{
		private long _gailv;//概率，万分比
		private float _percent;//能量恢复百分比
		#region 固定代码
		/// <summary>
		/// 目标对象类型
		/// </summary>
		private int _targetType = 1;
		#endregion

		public HuilanGuanghuan2BLPassiveSkill()
		{

		}

		/// <summary>
		/// Probability in ten-thousandths, as read from parameter 0.
		/// </summary>
		public long gailv
		{
			get
			{
				return _gailv;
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
			// Parameter 1 in ten-thousandths becomes a fraction, so 2000 becomes 0.2.
			_percent = ((long)_skillTrigger.GetParameters(1)[0]) * 0.0001f;  //能量恢复百分比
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
		/// Returns 1 (no change) when the probability is zero or the roll misses. On a hit it
		/// returns 1 + _percent, for example 1.2 with a parameter of 2000.
		/// </summary>
		public float GetHuilanScale()
		{
			if (_gailv <= 0)
			{
				return 1;    //概率为0
			}

			if (RandomUtils.IsHitRand(_gailv, RandomKey.EnergyRec))
			{
				return 1 + _percent;
			}
			return 1;
		}

		public override void OnDead()
		{
			// _skillUsed makes the removal run once; a second death notification only logs an
			// error.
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
				// Removal is keyed by the holder role, while activation registered this skill
				// instance.
				role.RemovePassiveSkillList4Guanghuan(holder);
			}
		}

		public override BLPassiveSkillType GetBLPassiveSkillType()
		{
			return BLPassiveSkillType.PASSIVETYPE_HUILAN_GUANGHUAN_2;
		}
	}
}
