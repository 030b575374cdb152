/*
 * Carries one page of trap groups: the nested array message plus the total count, page size and
 * page number.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameTrapgroup4ProtoDataPage")]
	public class TrankedgameTrapgroup4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TrankedgameTrapgroup4ProtoDataPage() {}
		/// <summary>
		/// This is null by default, and protobuf-net skips a null member. A page sent without an
		/// array reads back with this still null, so readers must check it before use.
		/// </summary>
		private TrankedgameTrapgroup4ProtoArray _trankedgameTrapgroupArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trankedgameTrapgroupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TrankedgameTrapgroup4ProtoArray trankedgameTrapgroupArray
		{
			get { return _trankedgameTrapgroupArray; }
			set { _trankedgameTrapgroupArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// totalCount, pageSize and pageNo are all required, so each is always written, even when
		/// it is 0.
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
