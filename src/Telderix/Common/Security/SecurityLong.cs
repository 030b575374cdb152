namespace Telderix.Common.Security
{
	/// <summary>
	/// A long kept in memory only as value XOR a per-value mask, so the plain number never sits
	/// in memory to be found and edited. It reads and writes as a plain long through the implicit
	/// conversions; default(SecurityLong) reads as 0.
	/// </summary>
	public struct SecurityLong
	{
		private long _mask;
		private long _masked;

		public SecurityLong (long value)
		{
			_mask = SecurityCore.NextMask ();
			_masked = value ^ _mask;
		}

		public long Value {
			get { return _masked ^ _mask; }
		}

		public static implicit operator SecurityLong (long value)
		{
			return new SecurityLong (value);
		}

		public static implicit operator long (SecurityLong value)
		{
			return value.Value;
		}

		public override bool Equals (object obj)
		{
			if (obj is SecurityLong) {
				return Value == ((SecurityLong)obj).Value;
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
