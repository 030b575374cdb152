namespace Telderix.Common.Security
{
	/// <summary>
	/// An int kept in memory only as value XOR a per-value mask, so the plain number never sits
	/// in memory to be found and edited. It reads and writes as a plain int through the implicit
	/// conversions; default(SecurityInt) reads as 0.
	/// </summary>
	public struct SecurityInt
	{
		private int _mask;
		private int _masked;

		public SecurityInt (int value)
		{
			_mask = (int)SecurityCore.NextMask ();
			_masked = value ^ _mask;
		}

		public int Value {
			get { return _masked ^ _mask; }
		}

		public static implicit operator SecurityInt (int value)
		{
			return new SecurityInt (value);
		}

		public static implicit operator int (SecurityInt value)
		{
			return value.Value;
		}

		public override bool Equals (object obj)
		{
			if (obj is SecurityInt) {
				return Value == ((SecurityInt)obj).Value;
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
