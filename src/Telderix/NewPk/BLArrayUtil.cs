using Telderix.Common.Security;

namespace Telderix.NewPk
{
	/// <summary>
	/// Helpers for the parameter lists of skill triggers, where a shorter list means its last
	/// value holds for the remaining entries.
	/// </summary>
	public static class BLArrayUtil
	{
		/// <summary>
		/// values fitted to the length of keys: cut when longer, and when shorter padded with its
		/// last value (with 0 when it is empty). For keys [1, 2, 3] and values [100] this gives
		/// [100, 100, 100].
		/// </summary>
		public static SecurityLong[] FixArrayLength(SecurityLong[] keys, SecurityLong[] values)
		{
			int length = keys == null ? 0 : keys.Length;
			SecurityLong[] result = new SecurityLong[length];
			for (int i = 0; i < length; i++)
			{
				result[i] = SafeGetByIndex(values, i);
			}
			return result;
		}

		/// <summary>
		/// values[index], or the last value when index is past the end (the first when it is
		/// negative); 0 for an empty or missing list.
		/// </summary>
		public static long SafeGetByIndex(SecurityLong[] values, int index)
		{
			if (values == null || values.Length == 0)
			{
				return 0;
			}
			if (index < 0)
			{
				return values[0];
			}
			if (values.Length <= index)
			{
				return values[values.Length - 1];
			}
			return values[index];
		}
	}
}
