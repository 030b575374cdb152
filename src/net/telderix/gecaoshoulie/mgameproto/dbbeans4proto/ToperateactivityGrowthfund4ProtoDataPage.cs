/*
 * Describes one page of growth fund rows: the optional nested array plus the required total count,
 * page size and page number. The values are carried as set, with no paging arithmetic or
 * validation here.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToperateactivityGrowthfund4ProtoDataPage")]
		public partial class ToperateactivityGrowthfund4ProtoDataPage : global::ProtoBuf.IExtensible
		{
			public ToperateactivityGrowthfund4ProtoDataPage() {}
			private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityGrowthfund4ProtoArray _toperateactivityGrowthfundArray;
			/// <summary>
			/// Optional, so this is null when the page arrives without an array; check it before
			/// reading its rows.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityGrowthfundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityGrowthfund4ProtoArray toperateactivityGrowthfundArray
			{
				get { return _toperateactivityGrowthfundArray; }
				set { _toperateactivityGrowthfundArray = value; }
			}
			private int _totalCount;
			/// <summary>
			/// Required, as are pageSize and pageNo, so each is written even when 0. A negative
			/// value would cost ten bytes under this encoding.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalCount
			{
				get { return _totalCount; }
				set { _totalCount = value; }
			}
			private int _pageSize;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pageSize
			{
				get { return _pageSize; }
				set { _pageSize = value; }
			}
			private int _pageNo;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
