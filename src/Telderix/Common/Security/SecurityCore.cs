using System.Threading;

namespace Telderix.Common.Security
{
	/// <summary>
	/// Helpers shared by the tamper-protected value types: the per-value masks and array
	/// conversion. The masks come from their own sequence, so making protected values never
	/// draws from UnityEngine.Random or any other random stream the game relies on.
	/// </summary>
	public static class SecurityCore
	{
		private static long _seed = System.DateTime.Now.Ticks;

		/// <summary>
		/// A fresh non-zero mask (splitmix64 over a shared counter, safe from any thread).
		/// </summary>
		public static long NextMask ()
		{
			ulong z = (ulong)Interlocked.Add (ref _seed, unchecked((long)0x9E3779B97F4A7C15UL));
			z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9UL;
			z = (z ^ (z >> 27)) * 0x94D049BB133111EBUL;
			z ^= z >> 31;
			return z == 0 ? 0x5DEECE66DL : (long)z;
		}

		/// <summary>
		/// One protected value per element, in the same order; null gives null.
		/// </summary>
		public static SecurityLong[] ConvertToSecurityLongArray (long[] values)
		{
			if (values == null) {
				return null;
			}
			SecurityLong[] result = new SecurityLong[values.Length];
			for (int i = 0; i < values.Length; i++) {
				result [i] = values [i];
			}
			return result;
		}

		/// <summary>
		/// The plain values of protected ones, in the same order; null gives null.
		/// </summary>
		public static long[] ConvertToLongArray (SecurityLong[] values)
		{
			if (values == null) {
				return null;
			}
			long[] result = new long[values.Length];
			for (int i = 0; i < values.Length; i++) {
				result [i] = values [i];
			}
			return result;
		}
	}
}
