/*
 * Carries one page of trap bullet results: a wrapper reference and three required counts under
 * tags 2 to 4. protobuf-net writes the counts even when they are 0. The wrapper starts null until
 * a caller sets it.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/** @auto generate */
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContractAttribute(Name = "TrankedgameTrapbullet4ProtoDataPage")]
	public class TrankedgameTrapbullet4ProtoDataPage : global::ProtoBuf.IExtensible{
		/// <summary>
		/// Null on a new page, so readers must check it before using trankedgameTrapbulletItems.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbullet4ProtoArray _trankedgameTrapbulletArray;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankedgameTrapbulletArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTrapbullet4ProtoArray trankedgameTrapbulletArray{
			get { return _trankedgameTrapbulletArray; }
			set { _trankedgameTrapbulletArray = value; }
		}
		
		/// <summary>
		/// The counts are stored exactly as set, and nothing checks them against each other or
		/// against the number of items in the wrapper.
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

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
