/*
 * Carries one page of star-upgrade records. The array message is nested as a length-prefixed
 * sub-message at tag 1, followed by the total record count, page size and page number. The three
 * counts are marked required, so each is written even when it is 0.
 */
using System;
using ProtoBuf;
using Object = System.Object;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TassistantStar4ProtoDataPage")]
		public class TassistantStar4ProtoDataPage : global::ProtoBuf.IExtensible
		{
			public TassistantStar4ProtoDataPage() {}
			
			/// <summary>
			/// Starts null, unlike the array's own list, so code reading a page should check it
			/// before reaching the items.
			/// </summary>
			private TassistantStar4ProtoArray _tassistantStarArray;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="tassistantStarArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public TassistantStar4ProtoArray tassistantStarArray
			{
				get { return _tassistantStarArray; }
				set { _tassistantStarArray = value; }
			}
			/// <summary>
			/// The three counts are stored exactly as set. Nothing here derives or checks one from
			/// the others, so a caller that needs a page count computes it itself, for example 45
			/// records at pageSize 20 giving 3 pages.
			/// </summary>
			private int _totalCount;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalCount
			{
				get { return _totalCount; }
				set { _totalCount = value; }
			}
			private int _pageSize;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pageSize
			{
				get { return _pageSize; }
				set { _pageSize = value; }
			}
			private int _pageNo;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pageNo
			{
				get { return _pageNo; }
				set { _pageNo = value; }
			}
			private ProtoBuf.IExtension extensionObject;
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
}
