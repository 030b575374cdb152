/*
 * Describes one page of Facebook activity rows: the nested array message plus the total count,
 * page size and page number. Nothing here computes or checks the paging values; they pass through
 * exactly as set. Unknown fields survive a round trip through the extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToperateactivityFacebookactivity4ProtoDataPage")]
		public partial class ToperateactivityFacebookactivity4ProtoDataPage : global::ProtoBuf.IExtensible
		{
			public ToperateactivityFacebookactivity4ProtoDataPage() {}
			private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityFacebookactivity4ProtoArray _toperateactivityFacebookactivityArray;
			/// <summary>
			/// This field is optional and reference-typed, so it stays null after decoding a page
			/// that carried no array. Check it before reading its rows.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityFacebookactivityArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityFacebookactivity4ProtoArray toperateactivityFacebookactivityArray
			{
				get { return _toperateactivityFacebookactivityArray; }
				set { _toperateactivityFacebookactivityArray = value; }
			}
			private int _totalCount;
			/// <summary>
			/// Required, like pageSize and pageNo, so all three are written even when 0 and a
			/// reader always receives them. The two's complement varint keeps non-negative values
			/// compact but spends ten bytes on any negative value.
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
