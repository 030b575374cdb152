namespace net.telderix.common.util
{
	/// <summary>
	/// Ints as Java writes them to a stream: 4 bytes, most significant first.
	/// </summary>
	public class IntUtil
	{
		public static byte[] int2JavaBytes(int i)
		{
			return new byte[] { (byte)(i >> 24), (byte)(i >> 16), (byte)(i >> 8), (byte)i };
		}

		/// <summary>The int in the first 4 bytes; 0 while fewer than 4 bytes are there.</summary>
		public static int javaBytes2Int(byte[] bytes)
		{
			if (bytes == null || bytes.Length < 4)
			{
				return 0;
			}
			return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
		}
	}
}
