/*
 * Wraps one weight-entry array with a total count, a page size and a page number. All four members
 * are marked required, so each is written even when zero. The paging numbers are plain values
 * stored as given, and nothing here checks them against the array's length.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name = @"TbaptizationAttributeweight4ProtoDataPage")]
	public class TbaptizationAttributeweight4ProtoDataPage : IExtensible
	{
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationAttributeweight4ProtoArray _tbaptizationAttributeweightArray;
		/// <summary>
		/// Sent as a nested length-prefixed message that carries the array's own items and time
		/// fields.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"tbaptizationAttributeweightArray", DataFormat = DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationAttributeweight4ProtoArray tbaptizationAttributeweightArray
		{
			get { return _tbaptizationAttributeweightArray; }
			set { _tbaptizationAttributeweightArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// TwosComplement encodes as a varint, so a negative count would take ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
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
