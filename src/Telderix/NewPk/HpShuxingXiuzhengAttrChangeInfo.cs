/*
 * Plain data holder for an attribute change: an event ratio, parallel arrays of attribute ids,
 * values and ratios, and a times count.
 */
using net.telderix.utils;
using Telderix.Common.GameClient;
using Telderix.Common.Security;

namespace Telderix.NewPk
{
	///<summary>
	/// 彩色粒子特效属性变化信息
	///</summary>
	public class HpShuxingXiuzhengAttrChangeInfo
	{
		
		public long eventWanfenbi;
		public SecurityLong[] attrIds;
		public SecurityLong[] attrValues;
		public SecurityLong[] attrWanfenbis;
		
		/// <summary>
		/// times starts at 1, so a new instance counts as a single application.
		/// </summary>
		public int times = 1;
		
		public override string ToString ()
		{
			// ToString always returns an empty string, so logging an instance shows nothing.
			return string.Empty;
		}
		
	}
}
