/*
 * Wraps one page of attenuation entries with the counts a caller uses to request more pages. The
 * entries sit in an optional nested array, and the three counts are required integers.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TmineAttrattenuation4ProtoDataPage")]
	public partial class TmineAttrattenuation4ProtoDataPage : IExtensible
	{
		public TmineAttrattenuation4ProtoDataPage() {}
		
		/// <summary>
		/// A null value is omitted on the wire, and a page received without this field leaves it
		/// null, so readers check it before reading items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAttrattenuation4ProtoArray _tmineAttrattenuationArray = null;
		[ProtoMember(1, IsRequired = false, Name=@"tmineAttrattenuationArray", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue(null)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAttrattenuation4ProtoArray tmineAttrattenuationArray
		{
			get { return _tmineAttrattenuationArray; }
			set { _tmineAttrattenuationArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// Required counts are always written, zero included; nothing here checks them against each
		/// other, so totalCount 45, pageSize 20 and any pageNo are stored exactly as given.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
