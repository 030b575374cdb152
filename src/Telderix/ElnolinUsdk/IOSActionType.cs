namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Every value is set explicitly, so the order of declaration does not affect the numbers.
	/// Register is 5 and Pay is 4.
	/// </summary>
	public enum IOSActionType
	{
		/// <summary>
		/// 初始化
		/// </summary>
		Init = 1,
		//登录
		Login = 2,
		//登出
		Logout = 3,
		
		//注册
		//调用UQIOSUSDKManager类下的userRegist方法
		Register = 5,
		
		//调用UQIOSUSDKManager类下的pay方法
		Pay = 4,
		
		//获取苹果计费列表sku
		RetrieveAppleSku = 6,
		
		/// <summary>
		/// This is set explicitly to 9, so the values 7 and 8 are not used.
		/// </summary>
		DoFaceBookLogin = 9,
	}

}
