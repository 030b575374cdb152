using System;

namespace Telderix.Common.Security
{
	/// <summary>
	/// A float kept in memory only as its bit pattern XOR a per-value mask, so the plain number
	/// never sits in memory to be found and edited. It reads and writes as a plain float through
	/// the implicit conversions (exactly: the bits come back unchanged); default(SecurityFloat)
	/// reads as 0.
	/// </summary>
	public struct SecurityFloat
	{
		private int _mask;
		private int _masked;

		public SecurityFloat (float value)
		{
			_mask = (int)SecurityCore.NextMask ();
			_masked = BitConverter.SingleToInt32Bits (value) ^ _mask;
		}

		public float Value {
			get { return BitConverter.Int32BitsToSingle (_masked ^ _mask); }
		}

		public static implicit operator SecurityFloat (float value)
		{
			return new SecurityFloat (value);
		}

		public static implicit operator float (SecurityFloat value)
		{
			return value.Value;
		}

		public override bool Equals (object obj)
		{
			if (obj is SecurityFloat) {
				return Value.Equals (((SecurityFloat)obj).Value);
			}
			return false;
		}

		public override int GetHashCode ()
		{
			return Value.GetHashCode ();
		}

		public override string ToString ()
		{
			return Value.ToString ();
		}
	}
}
