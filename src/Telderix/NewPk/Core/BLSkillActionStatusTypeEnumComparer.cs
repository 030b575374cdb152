/*
 * Compares BLSkillActionStatusType values by value and hashes them by their underlying int, so
 * status values can serve as keys in hashed collections given this comparer.
 */
using System.Collections.Generic;
namespace Telderix.NewPk.Core
{
	/**
     * 之所以要实现这个，是因为遍历每个元素要对每个元素都进行判断是否 等于 key，如果不实现这个，那么'遍历'时会用引用比较的，那样就没办法
     *	匹配到了
     * */

	public class BLSkillActionStatusTypeEnumComparer : IEqualityComparer<BLSkillActionStatusType>
	{

		/* Equals
			 * 用来对两个元素进行相等性比较
			 */

		public bool Equals (BLSkillActionStatusType x, BLSkillActionStatusType y)
		{
			return x == y;
		}

		/* GetHashCode
			 * 为指定类型的对象获取哈希代码。
			 */

		public int GetHashCode (BLSkillActionStatusType obj)
		{
			return (int)obj;
		}
	}
}
