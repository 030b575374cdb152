/*
 * Pairs one TblfightBossbottle4ProtoArray with three int paging values, all marked required so
 * each is written even when it is zero.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name = "TblfightBossbottle4ProtoDataPage")]
	public class TblfightBossbottle4ProtoDataPage : IExtensible
	{
		/// <summary>
		/// Backing field for nested message tag 1. The setter stores the reference as given, so the
		/// page and any other holder share the same array object.
		/// </summary>
		private TblfightBossbottle4ProtoArray _tblfightBossbottleArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired = true, Name = @"tblfightBossbottleArray")]
		public TblfightBossbottle4ProtoArray tblfightBossbottleArray
		{
			get { return _tblfightBossbottleArray; }
			set { _tblfightBossbottleArray = value; }
		}

		/// <summary>
		/// totalCount, pageSize and pageNo are carried exactly as assigned. Nothing here compares
		/// them with the rows in the array: with pageSize 20 and pageNo 2, the array may still hold
		/// any number of rows.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		[ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		[ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
	}
}
