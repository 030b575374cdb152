namespace Telderix.NewPk.Core
{
	/// <summary>
	/// 元素状态类型
	/// </summary>
	public enum ElementType
	{
		/// <summary>
		/// 无
		/// </summary>
		None = 0,

		/// <summary>
		/// 水
		/// </summary>
		Water = 1,

		/// <summary>
		/// 火
		/// </summary>
		Fire = 2,

		/// <summary>
		/// 风
		/// </summary>
		Wind = 3,

		/// <summary>
		/// 光
		/// </summary>
		Light = 4,

		/// <summary>
		/// 暗
		/// </summary>
		Dark = 5
	}
}
