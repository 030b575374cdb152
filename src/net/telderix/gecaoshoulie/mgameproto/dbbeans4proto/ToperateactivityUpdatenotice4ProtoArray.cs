/*
 * Groups update-notice records into one protobuf message. The message holds a list of
 * ToperateactivityUpdatenotice4Proto items and two long timestamps on fields 1 and 8. The page
 * message wraps this one, so data passes from the page to this array and then to each notice.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityUpdatenotice4ProtoArray")]
	public partial class ToperateactivityUpdatenotice4ProtoArray : global::ProtoBuf.IExtensible
	{
		public ToperateactivityUpdatenotice4ProtoArray() {}
		
		private long _lastUpdateTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills it by adding each decoded
		/// item to this same instance. Callers add or clear items instead of replacing the list. An
		/// empty list writes nothing to the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityUpdatenotice4Proto> _toperateactivityUpdatenoticeItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityUpdatenotice4Proto>();
		[global::ProtoBuf.ProtoMember(3, Name=@"toperateactivityUpdatenoticeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityUpdatenotice4Proto> toperateactivityUpdatenoticeItems
		{
			get { return _toperateactivityUpdatenoticeItems; }
		}

		private long _lastUpdatedTime;
		/// <summary>
		/// This timestamp is separate from lastUpdateTime on field 1. Neither is required, and each
		/// is left off the wire when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
