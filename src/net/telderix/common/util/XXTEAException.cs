using System;

namespace net.telderix.common.util
{
	/// <summary>XXTEA.Decrypt was given data that no XXTEA.Encrypt with that key made.</summary>
	public class XXTEAException : Exception
	{
		public XXTEAException(string message) : base(message)
		{
		}
	}
}
