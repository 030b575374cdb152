/*
 * Adds to byte arrays an extension method that hands them to ProtoBufUtil to be decoded as T.
 */
namespace net.telderix.common.util
{
	public static class ProtoBufBytesExtension
	{
		/// <summary>bytes.ProtoBufFromBytes&lt;T&gt;() is ProtoBufUtil.ProtoBufFromBytes&lt;T&gt;(bytes).</summary>
		public static T ProtoBufFromBytes<T>(this byte[] bytes)
		{
			return ProtoBufUtil.ProtoBufFromBytes<T>(bytes);
		}
	}
}
