/*
 * Wraps one page of output-preview records for protobuf-net. The nested array message at tag 1
 * carries the items, and three integers at tags 2 to 4 describe where this page sits in the whole
 * result. The paging numbers are plain values: nothing here checks them against each other or
 * against the number of items in the array. Undeclared fields survive a round trip through the
 * extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = @"ToutputpreviewOutputpreview4ProtoDataPage")]
  public class ToutputpreviewOutputpreview4ProtoDataPage : global::ProtoBuf.IExtensible {
			/// <summary>
			/// There is no initializer, so this stays null when the sender omits tag 1. Check it
			/// before touching its item list.
			/// </summary>
			private ToutputpreviewOutputpreview4ProtoArray _toutputpreviewOutputpreviewArray;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"toutputpreviewOutputpreviewArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public ToutputpreviewOutputpreview4ProtoArray toutputpreviewOutputpreviewArray {
				get { return _toutputpreviewOutputpreviewArray; }
				set { _toutputpreviewOutputpreviewArray = value; }
			}
			private int _totalCount;
			/// <summary>
			/// IsRequired true means this is written even when it is 0. ZigZag keeps small negative
			/// numbers short: -1 encodes as 1 and 2 encodes as 4.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public int totalCount {
				get { return _totalCount; }
				set { _totalCount = value; }
			}
			private int _pageSize;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public int pageSize {
				get { return _pageSize; }
				set { _pageSize = value; }
			}
			private int _pageNo;
			[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
			public int pageNo {
				get { return _pageNo; }
				set { _pageNo = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
