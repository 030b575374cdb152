/*
 * Holds one batch of output-preview records as the protobuf-net contract
 * ToutputpreviewOutputpreview4ProtoArray. A repeated sub-message list at tag 7 sits between two
 * independent timestamps at tags 1 and 8. The list is created with the object and exposed without
 * a setter, so protobuf-net fills that same list when reading. Fields the sender includes but this
 * contract does not declare are kept in the extension object and written back on re-serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = @"ToutputpreviewOutputpreview4ProtoArray")]
  public class ToutputpreviewOutputpreview4ProtoArray : global::ProtoBuf.IExtensible {
			/// <summary>
			/// With IsRequired false and a default of 0, a zero value is never written, so after
			/// reading, an absent field and a zero timestamp look the same.
			/// </summary>
			private long _lastUpdateTime;
			[DefaultValue(default(long))]
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public long lastUpdateTime {
				get { return _lastUpdateTime; }
				set { _lastUpdateTime = value; }
			}
			/// <summary>
			/// Readonly and created with the object, so it is never null. Reading into an instance
			/// that already holds items appends to them, as protobuf merging does for repeated
			/// fields, so start from a new object to get only the incoming items.
			/// </summary>
			private readonly global::System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto> _toutputpreviewOutputpreviewItems = new global::System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto>();
			[global::ProtoBuf.ProtoMemberAttribute(7, Name=@"toutputpreviewOutputpreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<ToutputpreviewOutputpreview4Proto> toutputpreviewOutputpreviewItems {
				get { return _toutputpreviewOutputpreviewItems; }
			}
	
			/// <summary>
			/// This is a separate field from lastUpdateTime despite the similar name. Tags 2 to 6
			/// are unused here, so a new member must take a number other than 1, 7 or 8.
			/// </summary>
			private long _lastUpdatedTime;
			[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			[DefaultValue(default(long))]
			public long lastUpdatedTime {
				get { return _lastUpdatedTime; }
				set { _lastUpdatedTime = value; }
			}
		  /// <summary>
		  /// Created lazily by Extensible.GetExtensionObject the first time unknown data needs a
		  /// home.
		  /// </summary>
		  private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	  
}
