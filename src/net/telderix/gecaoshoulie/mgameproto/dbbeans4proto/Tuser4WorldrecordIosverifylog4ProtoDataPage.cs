/*
 * Carries one page of verification log results: the paging figures totalCount, pageSize and
 * pageNo (tags 2 to 4), plus a reference to the record list (tag 1).
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	// 对应于：Tuser4WorldrecordIosverifylog4ProtoDataPage，用来包装返回数据
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Tuser4WorldrecordIosverifylog4ProtoDataPage")]
	public class Tuser4WorldrecordIosverifylog4ProtoDataPage : global::ProtoBuf.IExtensible{
	
		/// <summary>
		/// Tag 1. It is null until assigned or read.
		/// </summary>
		private Tuser4WorldrecordIosverifylog4ProtoArray _tuser4WorldrecordIosverifylogArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordIosverifylogArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Tuser4WorldrecordIosverifylog4ProtoArray tuser4WorldrecordIosverifylogArray{
			get { return _tuser4WorldrecordIosverifylogArray; }
			set { _tuser4WorldrecordIosverifylogArray = value; }
		}


						
		private int _totalCount;
		/// <summary>
		/// IsRequired = true makes protobuf-net write the value even when it is 0, so an empty
		/// result still sends totalCount 0; pageSize and pageNo below behave the same way.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
			
		private int _pageSize;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
			
		private int _pageNo;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing){
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
