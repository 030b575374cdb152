namespace Telderix.NewPk.View
{
	/// <summary>
	/// The values are implicit, from Idling 0 to Skilled 3.
	/// </summary>
	public enum BLCameraRoleState {
		Idling, Walking, Skilling, Skilled,
	}

	/// <summary>
	/// None is 0, meaning no default camera mode is set.
	/// </summary>
	public enum BLCameraMode {
		None, // 不设缺省相机模式
		Follow,  // 设缺省相机模式为Follow
		Hunt, // 设缺省相机模式为Hunt / 索敌
	}
}
