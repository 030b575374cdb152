/*
 * Builds skill target condition checkers from the skill target condition table. The id is looked
 * up, the row's enumName picks the checker, and that checker is initialised with the row. The
 * have_buff and havent_buff checkers each keep a single shared instance, so every lookup of the
 * same kind returns and re-initialises the same object. Each checker then answers, for one role at
 * a time, whether that role holds or lacks the configured buffs.
 */
using System.Collections.Generic;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
	/// <summary>
	/// 目标条件检测工具，用于BLSkillTargetConditionChecker的继承类们初始化自己
	/// </summary>
	public class BLSkillTargetConditionCheckerTool
	{
		/// <summary>
		/// 备注：主要目的是为了方便调用方不用自己调用各个类的NewXXX()方法初始化，我们把这各功能抽象到这多大类里。代码更加清晰
		/// </summary>
		/// <returns>目标条件检测器</returns>
		public static BLSkillTargetConditionChecker NewBLSkillTargetConditionChecker(int mubiaotiaojian)
		{
			var configInfo = net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TblskillTargetcond4ProtoArrayCsvHelper.GetById(mubiaotiaojian);
			// An id with no table row yields no checker, and the caller receives null rather than
			// an exception.
			if (configInfo == null)
			{
				return null;
			}

			// Only the two names below are recognised, compared as exact, case-sensitive strings;
			// for example "have_buff" gives the have-buff checker.
			switch (configInfo.enumName)
			{
				case "have_buff":
					{
						HaveBuffBLSkillTargetConditionChecker bLSkillTargetConditionChecker = HaveBuffBLSkillTargetConditionChecker.NewHaveBuffBLSkillTargetConditionChecker();
						// Init runs on the shared instance, so from here on this checker carries
						// this row's configuration until the next have_buff lookup.
						bLSkillTargetConditionChecker.Init(configInfo);
						return bLSkillTargetConditionChecker;
					}
				case "havent_buff":
					{
						HaventBuffBLSkillTargetConditionChecker bLSkillBufferTargetConditionChecker = HaventBuffBLSkillTargetConditionChecker.NewHaventBuffBLSkillTargetConditionChecker();
						bLSkillBufferTargetConditionChecker.Init(configInfo);
						return bLSkillBufferTargetConditionChecker;
					}
				// Any other enumName logs an error when error logging is on and returns null, the
				// same result as a missing row.
				default:
					if (BLDebug.isLogErrorEnabled)
					{
						BLDebug.LogError("不应该走到这里，肯定有参数填错了| cond.enumName=" + configInfo.enumName);
					}
					return null;
			}
		}
	}

	/// <summary>
	/// 拥有buff的角色作为目标条件
	/// </summary>
	public class HaveBuffBLSkillTargetConditionChecker : BLSkillTargetConditionChecker
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns>拥有buff的角色作为目标条件</returns>
		private static HaveBuffBLSkillTargetConditionChecker instance = new HaveBuffBLSkillTargetConditionChecker();

		/// <summary>
		/// buffId，一个技能表条件项可能定义了多个本条件，为了执行效率，加载技能表时将多条合并成一条
		/// </summary>
		protected List<int> buffIds;

		public override void SubInit()
		{
			// canshu1 holds the buff ids that each role is tested against.
			this.buffIds = this.targetConditionConfig.canshu1;
		}

		public override bool IsMatchCondition(Role receiver)
		{
			return receiver.ContainsBuff(this.buffIds);
		}

		public override BLSkillTargetConditionType GetTargetConditionType()
		{
			return BLSkillTargetConditionType.TARGETCONDITIONTYPE_HAVE_BUFF;
		}


		public static HaveBuffBLSkillTargetConditionChecker NewHaveBuffBLSkillTargetConditionChecker()
		{
			return instance;
		}
	}

	/// <summary>
	/// 没有buff的角色作为目标条件
	/// </summary>
	public class HaventBuffBLSkillTargetConditionChecker : BLSkillTargetConditionChecker
	{
		/// <summary>
		/// 备注：使用单例，不用搞一堆子类
		/// </summary>
		/// <returns>没有buff的角色作为目标条件</returns>
		private static HaventBuffBLSkillTargetConditionChecker instance = new HaventBuffBLSkillTargetConditionChecker();

		/// <summary>
		/// buffId，一个技能表条件项可能定义了多个本条件，为了执行效率，加载技能表时将多条合并成一条
		/// </summary>
		protected List<int> buffIds;

		public override void SubInit()
		{
			this.buffIds = this.targetConditionConfig.canshu1;
		}

		public override bool IsMatchCondition(Role receiver)
		{
			return receiver.NotContainsBuff(this.buffIds);
		}

		public override BLSkillTargetConditionType GetTargetConditionType()
		{
			return BLSkillTargetConditionType.TARGETCONDITIONTYPE_HAVENT_BUFF;
		}

		public static HaventBuffBLSkillTargetConditionChecker NewHaventBuffBLSkillTargetConditionChecker()
		{
			return instance;
		}
	}
}
