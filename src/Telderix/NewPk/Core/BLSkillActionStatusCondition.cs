/*
 * Describes one transition of the skill-action state machine: a from-status and a to-status keyed
 * by an active (zhudong) and a passive (beidong) IO number, plus an equality comparer. Fields are
 * set only in the constructor.
 */
using System.Collections.Generic;
namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 状态机动作切换条件
	/// </summary>
	public class BLSkillActionStatusCondition
	{
		protected int _id;
		protected BLSkillActionStatusType _fromStatus;
		protected BLSkillActionStatusType _toStatus;
		/// <summary>
		/// A value of -1 means no key of this kind, since BLSkillActionStatusConditionUtil indexes
		/// only values above zero.
		/// </summary>
		protected int _zhudongqiehuan = -1;
		protected int _beidongqiehuan = -1;

		public BLSkillActionStatusCondition(int _id, BLSkillActionStatusType _fromStatus, BLSkillActionStatusType _toStatus, int _zhudongqiehuan, int _beidongqiehuan)
		{
			this._id = _id;
			this._fromStatus = _fromStatus;
			this._toStatus = _toStatus;
			this._zhudongqiehuan = _zhudongqiehuan;
			this._beidongqiehuan = _beidongqiehuan;
		}

		public int id
		{
			get
			{
				return _id;
			}
		}

		public BLSkillActionStatusType fromStatus
		{
			get
			{
				return _fromStatus;
			}
		}

		public BLSkillActionStatusType toStatus
		{
			get
			{
				return _toStatus;
			}
		}

		public int zhudongqiehuan
		{
			get
			{
				return _zhudongqiehuan;
			}
		}

		public int beidongqiehuan
		{
			get
			{
				return _beidongqiehuan;
			}
		}

		public override string ToString ()
		{
			return string.Format ("[BLSkillActionStatusCondition: id={0}, fromStatus={1}, toStatus={2}, zhudongqiehuan={3}, beidongqiehuan={4}]", id, fromStatus, toStatus, zhudongqiehuan, beidongqiehuan);
		}
	}

	public class BLSkillActionStatusConditionComparer : IEqualityComparer<BLSkillActionStatusCondition>
	{

		/* Equals
			 * 用来对两个元素进行相等性比较
			 */

		public bool Equals (BLSkillActionStatusCondition x, BLSkillActionStatusCondition y)
		{
			// Uses reference equality while hashing by id, so two distinct objects with the same
			// id share a hash but are still unequal.
			return x == y; //可以保证不重复添加
		}

		/* GetHashCode
			 * 为指定类型的对象获取哈希代码。
			 */

		public int GetHashCode (BLSkillActionStatusCondition obj)
		{
			return obj.id;
		}
	}
}
