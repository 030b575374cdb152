namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Values run from 0 to 5 without gaps.
	/// </summary>
	public enum ChanelTagType
	{
		/// <summary>
		/// 创角
		/// </summary>
		CREATE_ROLE_TAG = 0,
		
		/// <summary>
		/// 登录
		/// </summary>
		LOGIN_GAME_TAG = 1,
		
		/// <summary>
		/// 退出
		/// </summary>
		EXIT_GAME_TAG = 2,
		
		/// <summary>
		/// 升级
		/// </summary>
		LEVEL_UP_TAG = 3,
		
		/// <summary>
		/// 付费
		/// </summary>
		PAY_TAG = 4,
		
		/// <summary>
		/// 结束新手教程
		/// </summary>
		ENDTUTORIAL_TAG = 5
	}
}
