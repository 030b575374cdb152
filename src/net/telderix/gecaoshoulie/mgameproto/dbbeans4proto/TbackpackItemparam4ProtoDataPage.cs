/*
 * Pairs a TbackpackItemparam4ProtoArray with a total count, page size and page number, so one
 * protobuf-net message carries a single page of records and the figures needed to page further.
 */
using System;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbackpackItemparam4ProtoDataPage")]
	public partial class TbackpackItemparam4ProtoDataPage : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// Starts null even though tag 1 is required, so code reading a freshly built page checks
		/// it or assigns an array before use.
		/// </summary>
		private TbackpackItemparam4ProtoArray _tbackpackItemparamArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tbackpackItemparamArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TbackpackItemparam4ProtoArray tbackpackItemparamArray {
			get { return _tbackpackItemparamArray; }
			set { _tbackpackItemparamArray = value; }
		}

		/// <summary>
		/// All three ints are required, so they are written even at 0. Nothing here checks them
		/// against each other: with totalCount 45 and pageSize 20, the caller works out that three
		/// pages exist.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
