/*
 * Returns one page of ranking-reward rows: the nested Array message on tag 1 plus the total row
 * count, page size and page number, all three required and so always written even when 0.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TstarcraftRankingreward4ProtoDataPage")]
	public class TstarcraftRankingreward4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null and stays null when a message omits tag 1, so readers must check it before
		/// touching the rows.
		/// </summary>
		private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftRankingreward4ProtoArray _tstarcraftRankingrewardArray = null;
		/// <summary>
		/// Nothing here derives these values from the list: with totalCount 45 and pageSize 20, the
		/// caller works out the 3 pages itself, and the list length is not checked against
		/// pageSize.
		/// </summary>
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private global::ProtoBuf.IExtension extensionObject;

		public TstarcraftRankingreward4ProtoDataPage() {}

		[global::ProtoBuf.ProtoMember(1, Name = @"tstarcraft_rankingrewardArray")]
		public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftRankingreward4ProtoArray tstarcraftRankingrewardArray
		{
			get { return _tstarcraftRankingrewardArray; }
			set { _tstarcraftRankingrewardArray = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
