using UnityEngine;

namespace Telderix.UI
{
	/// <summary>
	/// Keys into the localized text table. Each value must match a table row, since callers look
	/// text up by these numbers.
	/// </summary>
	public class CommonLocale
	{
		/// <summary>
		/// NickName:分
		/// </summary>
		public const int commonMin = 356;
		
		/// <summary>
		/// NickName:秒
		/// </summary>
		public const int commonSec = 357;
		
		/// <summary>
		/// NickName:小时
		/// </summary>
		public const int commonHour = 358;
		
		/// <summary>
		/// NickName:天
		/// </summary>
		public const int commonDay = 359;
		
		/// <summary>
		/// NickName:{0}小时
		/// </summary>
		public const int commonHourDuration = 360;
		
		/// <summary>
		/// NickName:确定
		/// </summary>
		public const int commonOk = 361;

		/// <summary>
		/// Keys 356 to 362 are unit and button labels. 0 to 9 is a separate range, where 6 to 9
		/// show the same text.
		/// </summary>
		public const int commonGive = 362;
		
		
		/// <summary>
		/// NickName:水平
		/// </summary>
		public const int commonZero = 0;
		
		/// <summary>
		/// NickName:新手
		/// </summary>
		public const int commonOne = 1;
		
		/// <summary>
		/// NickName:入级
		/// </summary>
		public const int commonTwo = 2;
		
		/// <summary>
		/// NickName:初级
		/// </summary>
		public const int commonThree = 3;
		
		/// <summary>
		/// NickName:中级
		/// </summary>
		public const int commonFour = 4;
		
		/// <summary>
		/// NickName:高级
		/// </summary>
		public const int commonFive = 5;
		
		/// <summary>
		/// NickName:骨灰
		/// </summary>
		public const int commonSix = 6;
		
		/// <summary>
		/// NickName:骨灰
		/// </summary>
		public const int commonSeven = 7;
		
		/// <summary>
		/// NickName:骨灰
		/// </summary>
		public const int commonEight = 8;
		
		/// <summary>
		/// NickName:骨灰
		/// </summary>
		public const int commonNine = 9;
		
	}
}
