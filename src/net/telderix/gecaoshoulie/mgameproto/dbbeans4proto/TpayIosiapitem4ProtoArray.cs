/*
 * Carries a batch of purchase items as the protobuf-net contract TpayIosiapitem4ProtoArray, laid
 * out like the output-preview array. A repeated TpayIosiapitem4Proto list sits at tag 7, between
 * two separate timestamps at tags 1 and 8. Each list element is written as its own
 * length-delimited sub-message, so only the tagged members of each item travel. Unknown fields are
 * preserved through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = @"TpayIosiapitem4ProtoArray")]
  public class TpayIosiapitem4ProtoArray : global::ProtoBuf.IExtensible {
			private long _lastUpdateTime;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[DefaultValue(default(long))]
			public long lastUpdateTime {
				get { return _lastUpdateTime; }
				set { _lastUpdateTime = value; }
			}
			/// <summary>
			/// Never null, because it is readonly and created with the object. protobuf-net adds
			/// decoded items to it, and reading into a used instance appends. For example, if two
			/// items are present and three arrive, the list ends with five.
			/// </summary>
			private readonly global::System.Collections.Generic.List<TpayIosiapitem4Proto> _tpayIosiapitemItems = new global::System.Collections.Generic.List<TpayIosiapitem4Proto>();
			[global::ProtoBuf.ProtoMemberAttribute(7, Name=@"tpayIosiapitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<TpayIosiapitem4Proto> tpayIosiapitemItems {
				get { return _tpayIosiapitemItems; }
			}
	
			/// <summary>
			/// Independent of lastUpdateTime at tag 1. Zero is not written, so an absent value
			/// reads back as 0.
			/// </summary>
			private long _lastUpdatedTime;
			[DefaultValue(default(long))]
			[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public long lastUpdatedTime {
				get { return _lastUpdatedTime; }
				set { _lastUpdatedTime = value; }
			}
		  private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
