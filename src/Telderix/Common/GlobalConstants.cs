namespace Telderix.Common
{
	/// <summary>
	/// Process-wide flags shared by the login code.
	/// </summary>
	public static class GlobalConstants
	{
		/// <summary>
		/// Whether the player is logged in to the publisher's native kit; the kit's logout answer
		/// clears it.
		/// </summary>
		public static bool NativeOnLogined;
	}
}
