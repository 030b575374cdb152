using TW.Utility.DesignPattern;

namespace Telderix.NewPk.View
{
	/// <summary>
	/// The values are implicit, from Trigger 0 to Crystal 2.
	/// </summary>
	public enum BLGuiderType {
		Trigger, // 陷阱
		Bottle, // 补给瓶
		Crystal, // 水晶
	}
}
