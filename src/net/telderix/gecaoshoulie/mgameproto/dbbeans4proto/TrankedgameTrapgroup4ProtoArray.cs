/*
 * Wraps a list of trap group records together with two timestamp fields, forming the message that
 * the data page nests as its array.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameTrapgroup4ProtoArray")]
	public class TrankedgameTrapgroup4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TrankedgameTrapgroup4ProtoArray() {}
		
		/// <summary>
		/// The list is read-only and filled by appending during deserialization. Each item is
		/// written as a nested message under tag 7, one entry per element, and an empty list writes
		/// nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TrankedgameTrapgroup4Proto> _trankedgameTrapgroupItems = new global::System.Collections.Generic.List<TrankedgameTrapgroup4Proto>();
		[global::ProtoBuf.ProtoMember(7, Name=@"trankedgameTrapgroupItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TrankedgameTrapgroup4Proto> trankedgameTrapgroupItems
		{
			get { return _trankedgameTrapgroupItems; }
		}
  
		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields, so setting one
		/// leaves the other unchanged. A value of 0 in either is not sent.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		/// <summary>
		/// Keeps fields from the wire that this class does not declare, so they are written back
		/// out on re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
