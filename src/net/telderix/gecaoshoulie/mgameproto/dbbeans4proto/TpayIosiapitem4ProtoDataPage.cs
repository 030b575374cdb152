/*
 * Pairs one page of purchase items with paging numbers for protobuf-net. The item array at tag 1
 * is optional, while totalCount, pageSize and pageNo at tags 2 to 4 are always written. Nothing
 * here checks that the item count fits pageSize or that pageNo lies within totalCount.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable]
  [global::ProtoBuf.ProtoContractAttribute(Name = @"TpayIosiapitem4ProtoDataPage")]
  public class TpayIosiapitem4ProtoDataPage : global::ProtoBuf.IExtensible {
			/// <summary>
			/// Null when tag 1 is absent, since the field has no initializer. Callers must check
			/// before reading tpayIosiapitemItems.
			/// </summary>
			private TpayIosiapitem4ProtoArray _tpayIosiapitemArray;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tpayIosiapitemArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public TpayIosiapitem4ProtoArray tpayIosiapitemArray {
				get { return _tpayIosiapitemArray; }
				set { _tpayIosiapitemArray = value; }
			}
			private int _totalCount;
			/// <summary>
			/// Written even when 0, so a reader always sees an explicit count. An empty result
			/// sends totalCount 0, and the array may then be null.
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
			/// <summary>
			/// Holds undeclared incoming fields so that re-serializing the page keeps them.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
