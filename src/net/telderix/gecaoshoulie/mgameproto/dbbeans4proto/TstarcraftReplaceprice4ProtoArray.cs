/*
 * Carries a whole replace-price table in one message, with the same tag layout as the
 * ranking-reward Array: timestamps on tags 1 and 8 and rows on tag 3.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TstarcraftReplaceprice4ProtoArray")]
	public class TstarcraftReplaceprice4ProtoArray : global::ProtoBuf.IExtensible
	{
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		private global::ProtoBuf.IExtension extensionObject;

		public TstarcraftReplaceprice4ProtoArray() {}
		/// <summary>
		/// Readonly and exposed without a setter, so protobuf-net fills this existing list; reading
		/// into a reused instance appends to the rows it already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TstarcraftReplaceprice4Proto> _tstarcraftReplacepriceItems = new global::System.Collections.Generic.List<TstarcraftReplaceprice4Proto>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"tstarcraft_replacepriceItems")]
		public global::System.Collections.Generic.List<TstarcraftReplaceprice4Proto> tstarcraftReplacepriceItems
		{
			get { return _tstarcraftReplacepriceItems; }
		}

		/// <summary>
		/// Both timestamps default to 0 and are left off the wire at 0, so an unset time and an
		/// explicit 0 read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
