namespace Telderix.NewPk.Core
{
	/// <summary>
	/// PKObject.type of the two trap objects of a chapter (TeamFightClass.InitPKObject hands types
	/// 4 and 5 to BLTraper; 0 to 2 are the crystal, hostage and mothership objects).
	/// </summary>
	public enum ModelType
	{
		/// <summary>
		/// A trap set off by entering its trigger area.
		/// </summary>
		Trap = 4,

		/// <summary>
		/// A trap that fires on a timer where it stands.
		/// </summary>
		FixedTrap = 5,
	}
}
