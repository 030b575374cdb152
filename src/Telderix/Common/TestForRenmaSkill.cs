namespace Telderix.Common
{
	/// <summary>
	/// GM switch "-gm rm on/off": whether the centaur (renma) ultimate is shown while testing.
	/// </summary>
	public static class TestForRenmaSkill
	{
		public static bool showWhenSkill = false;
	}
}
