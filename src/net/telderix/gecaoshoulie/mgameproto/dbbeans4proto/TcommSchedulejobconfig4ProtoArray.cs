/*
 * Carries a batch of scheduled job records with two long timestamps, serialized by protobuf-net
 * with the records as repeated field 2 of nested messages.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommSchedulejobconfig4ProtoArray")]
	public class TcommSchedulejobconfig4ProtoArray : global::ProtoBuf.IExtensible {
		public TcommSchedulejobconfig4ProtoArray() {}
		

		private long _lastUpdateTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime {
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Read-only with no setter: protobuf-net fills the existing list on read, so deserializing
		/// into an instance that already has items appends rather than replaces, and callers add or
		/// clear items in place.
		/// </summary>
		private readonly List<TcommSchedulejobconfig4Proto> _tcommSchedulejobconfigItems = new List<TcommSchedulejobconfig4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tcommSchedulejobconfigItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TcommSchedulejobconfig4Proto> tcommSchedulejobconfigItems {
			get { return _tcommSchedulejobconfigItems; }
		}

		/// <summary>
		/// Tag 8, not 1, so lastUpdatedTime and lastUpdateTime are separate wire fields; each is
		/// read and written on its own, and a zero in either is left out.
		/// </summary>
		private long _lastUpdatedTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime {
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
