/*
 * Carries one page of suit rows as a protobuf-net message: the nested array message plus total
 * count, page size and page number, all marked required. The paging values are passed through as
 * given; nothing here checks that pageNo or pageSize fit within totalCount.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TequipAfficxsuit4ProtoDataPage")]
	public class TequipAfficxsuit4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TequipAfficxsuit4ProtoDataPage() {}
		
		/// <summary>
		/// Starts null, so a caller must assign an array before the page holds any rows; it is
		/// serialized as a nested message under tag 1.
		/// </summary>
		private TequipAfficxsuit4ProtoArray _tequipAfficxsuitArray = null;
		[ProtoMember(1, IsRequired = true, Name=@"tequipAfficxsuitArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TequipAfficxsuit4ProtoArray tequipAfficxsuitArray
		{
			get { return _tequipAfficxsuitArray; }
			set { _tequipAfficxsuitArray = value; }
		}

		private int _totalCount;
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
