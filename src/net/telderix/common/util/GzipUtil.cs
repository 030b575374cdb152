/*
 * Inflates a whole gzip payload in memory; the using blocks dispose all three streams even if
 * decompression throws.
 */
using System.IO;
using System.IO.Compression;

namespace net.telderix.common.util
{
	public class GzipUtil
	{
		/// <summary>The bytes inflated from gzip data.</summary>
		public static byte[] unGzip(byte[] gzipedBytes)
		{
			using (MemoryStream input = new MemoryStream(gzipedBytes))
			using (GZipStream gzip = new GZipStream(input, CompressionMode.Decompress))
			using (MemoryStream output = new MemoryStream())
			{
				gzip.CopyTo(output);
				// ToArray returns only the bytes written, not the buffer's spare capacity.
				return output.ToArray();
			}
		}
	}
}
