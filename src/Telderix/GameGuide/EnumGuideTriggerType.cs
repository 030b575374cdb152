namespace Telderix.GameGuide
{
	/// <summary>
	/// A step's entry in triggerPoints (a guide trigger id); a step with none gets the plain click trigger.
	/// </summary>
	public enum EnumGuideTriggerType
	{
		//普通点击触发器
		MouseClick = 1,
	}
}
