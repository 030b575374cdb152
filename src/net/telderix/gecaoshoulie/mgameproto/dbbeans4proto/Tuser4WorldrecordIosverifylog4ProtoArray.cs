/*
 * Wraps a list of verification log records together with two timestamp fields, so they travel as
 * one protobuf-net message. The list is created with the object and has no setter. protobuf-net
 * therefore fills it by adding items while reading, and callers add or clear items in place rather
 * than replace the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	// 对应于 Tuser4WorldrecordIosverifylog4ProtoArrayProvider
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Tuser4WorldrecordIosverifylog4ProtoArray")]
	public class Tuser4WorldrecordIosverifylog4ProtoArray : global::ProtoBuf.IExtensible {
		private long _lastUpdateTime;
		/// <summary>
		/// Readonly and never null. Merging data into an instance that already holds items appends
		/// to them, so clear the list before reusing an instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIosverifylog4Proto> _tuser4WorldrecordIosverifylogItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIosverifylog4Proto>();
		private long _lastUpdatedTime;
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields despite their
		/// near-identical names; setting one leaves the other unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]		
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// A repeated field: each item is written as its own tag 7 entry holding a length-prefixed
		/// message, in list order. An empty list writes nothing and reads back as an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, DataFormat = global::ProtoBuf.DataFormat.Default, Name = @"tuser4WorldrecordIosverifylogItems")]
		public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.Tuser4WorldrecordIosverifylog4Proto> tuser4WorldrecordIosverifylogItems {
			get { return _tuser4WorldrecordIosverifylogItems; }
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
