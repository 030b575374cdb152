/*
 * Carries one page of order status results: totalCount, pageSize and pageNo as required protobuf
 * members, plus a reference to the record list at tag 1.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	// 对应于：Tuser4WorldrecordOrderrecordstatus4ProtoDataPage，用来包装返回数据
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Tuser4WorldrecordOrderrecordstatus4ProtoDataPage")]
	public class Tuser4WorldrecordOrderrecordstatus4ProtoDataPage : global::ProtoBuf.IExtensible{
	
		/// <summary>
		/// Tag 1. It starts null and is filled when assigned or read.
		/// </summary>
		private Tuser4WorldrecordOrderrecordstatus4ProtoArray _tuser4WorldrecordOrderrecordstatusArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordOrderrecordstatusArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Tuser4WorldrecordOrderrecordstatus4ProtoArray tuser4WorldrecordOrderrecordstatusArray{
			get { return _tuser4WorldrecordOrderrecordstatusArray; }
			set { _tuser4WorldrecordOrderrecordstatusArray = value; }
		}


						
		private int _totalCount;
		/// <summary>
		/// Required members are always written, even at 0, so totalCount, pageSize and pageNo
		/// appear on the wire for an empty page too.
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
