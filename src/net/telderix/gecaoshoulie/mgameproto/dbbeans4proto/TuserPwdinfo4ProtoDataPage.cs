/*
 * Holds one page of password records: the nested array message on tag 1 and the total count, page
 * size and page number on tags 2 to 4. protobuf-net reads and writes all of them from the
 * attributes.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoBuf.ProtoContract(Name = @"TuserPwdinfo4ProtoDataPage")]
	public class TuserPwdinfo4ProtoDataPage : IExtensible
	{
		private TuserPwdinfo4ProtoArray _tuserPwdinfoArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tuserPwdinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TuserPwdinfo4ProtoArray tuserPwdinfoArray
		{
			get { return _tuserPwdinfoArray; }
			set { _tuserPwdinfoArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// The required counters are always written, even when 0, so a reader always receives all
		/// three paging values. Nothing here ties totalCount to the number of items in the nested
		/// array.
		/// </summary>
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
