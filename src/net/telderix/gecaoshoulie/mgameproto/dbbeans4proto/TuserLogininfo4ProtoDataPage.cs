/*
 * Holds one page of login records as a protocol buffer message: the nested array message on tag 1
 * and the three paging counters on tags 2 to 4. protobuf-net reads and writes it from the
 * attributes, and the extension object keeps any tags this class does not declare.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoBuf.ProtoContract(Name = @"TuserLogininfo4ProtoDataPage")]
	public class TuserLogininfo4ProtoDataPage : IExtensible
	{
		private TuserLogininfo4ProtoArray _tuserLogininfoArray;
		/// <summary>
		/// This field is optional with no default. A null array is simply not written, and a page
		/// read without tag 1 leaves this property null, so readers must check it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tuserLogininfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TuserLogininfo4ProtoArray tuserLogininfoArray
		{
			get { return _tuserLogininfoArray; }
			set { _tuserLogininfoArray = value; }
		}
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
