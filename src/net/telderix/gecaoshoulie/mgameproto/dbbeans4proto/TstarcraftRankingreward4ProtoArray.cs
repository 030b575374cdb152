/*
 * Carries a whole ranking-reward table in one message: the row list on tag 3 and two long
 * timestamps on tags 1 and 8, which stay 0 and are not sent when unset.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TstarcraftRankingreward4ProtoArray")]
	public class TstarcraftRankingreward4ProtoArray : global::ProtoBuf.IExtensible
	{
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		private global::ProtoBuf.IExtension extensionObject;

		public TstarcraftRankingreward4ProtoArray() {}
		/// <summary>
		/// The list is created once and exposed only through a getter, so protobuf-net adds decoded
		/// rows to it; deserializing into an instance that already holds rows appends rather than
		/// replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TstarcraftRankingreward4Proto> _tstarcraftRankingrewardItems = new global::System.Collections.Generic.List<TstarcraftRankingreward4Proto>();

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"tstarcraft_rankingrewardItems")]
		public global::System.Collections.Generic.List<TstarcraftRankingreward4Proto> tstarcraftRankingrewardItems
		{
			get { return _tstarcraftRankingrewardItems; }
		}

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		/// <summary>
		/// Stores fields whose tags this class doesn't declare, created only when createIfMissing
		/// is true, so they survive a read-and-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
