/*
 * Carries one page of transport unit results: a reference to the item wrapper plus the total
 * count, page size and page number. The three counts are required tags 2 to 4, so protobuf-net
 * writes them even when they are 0. The wrapper reference starts null, and nothing in this class
 * creates it.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/** @auto generate */
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContractAttribute(Name = "TrankedgameTransportunit4ProtoDataPage")]
	public class TrankedgameTransportunit4ProtoDataPage : global::ProtoBuf.IExtensible{
		/// <summary>
		/// Stays null until a caller assigns a wrapper, so code reading a fresh page must check for
		/// null before reaching the items list.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4ProtoArray _trankedgameTransportunitArray;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankedgameTransportunitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4ProtoArray trankedgameTransportunitArray{
			get { return _trankedgameTransportunitArray; }
			set { _trankedgameTransportunitArray = value; }
		}
		
		/// <summary>
		/// Nothing here relates totalCount to pageSize or pageNo. Each is set independently, and
		/// any consistency is the caller's duty.
		/// </summary>
		private int _totalCount;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name="totalCount")]
		public int totalCount{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		private int _pageSize;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name="pageSize")]
		public int pageSize{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		
		private int _pageNo;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name="pageNo")]
		public int pageNo{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		/// <summary>
		/// Keeps unrecognized wire fields, as in the item record, so re-serializing passes them
		/// through.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
