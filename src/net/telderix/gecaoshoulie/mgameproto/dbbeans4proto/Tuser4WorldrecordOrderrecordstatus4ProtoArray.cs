/*
 * Wraps a list of order status records together with two timestamp fields, so they travel as one
 * protobuf-net message. The list exists from construction and has no setter. Reading therefore
 * adds items to it, and callers change its contents in place rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	// 对应于 Tuser4WorldrecordOrderrecordstatus4ProtoArrayProvider
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Tuser4WorldrecordOrderrecordstatus4ProtoArray")]
	public class Tuser4WorldrecordOrderrecordstatus4ProtoArray : global::ProtoBuf.IExtensible {
		private long _lastUpdateTime;
		/// <summary>
		/// Readonly and never null. Merging into an instance that already holds items appends to
		/// them rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordOrderrecordstatus4Proto> _tuser4WorldrecordOrderrecordstatusItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordOrderrecordstatus4Proto>();
		private long _lastUpdatedTime;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are distinct fields; each is written
		/// only when not 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Each item goes out as its own tag 7 entry, a length-prefixed message, in list order. An
		/// empty list writes nothing and reads back empty.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"tuser4WorldrecordOrderrecordstatusItems")]
		public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordOrderrecordstatus4Proto> tuser4WorldrecordOrderrecordstatusItems {
			get { return _tuser4WorldrecordOrderrecordstatusItems; }
		}

		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]		
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}


}	
