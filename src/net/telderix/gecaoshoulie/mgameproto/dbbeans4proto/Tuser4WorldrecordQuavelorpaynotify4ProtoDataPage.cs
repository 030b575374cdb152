/*
 * Wraps a set of payment notification records with paging figures: the total number of records,
 * the page size and the page number.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Tuser4WorldrecordQuavelorpaynotify4ProtoDataPage")]
	public class Tuser4WorldrecordQuavelorpaynotify4ProtoDataPage : IExtensible
	{
		public Tuser4WorldrecordQuavelorpaynotify4ProtoDataPage() {}
		
		/// <summary>
		/// Starts as null and stays null until a caller assigns a set, so readers must check it
		/// before use.
		/// </summary>
		private Tuser4WorldrecordQuavelorpaynotify4ProtoArray _tuser4WorldrecordQuavelorpaynotifyArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuser4WorldrecordQuavelorpaynotifyArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Tuser4WorldrecordQuavelorpaynotify4ProtoArray tuser4WorldrecordQuavelorpaynotifyArray
		{
			get { return _tuser4WorldrecordQuavelorpaynotifyArray; }
			set { _tuser4WorldrecordQuavelorpaynotifyArray = value; }
		}
		private int _totalCount = default(int);
		/// <summary>
		/// totalCount, pageSize and pageNo are required members, so all three are always written,
		/// even when 0, unlike members that fall back to a DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		/// <summary>
		/// Store for fields not named in this contract, filled by protobuf-net when reading and
		/// written back out with the known members.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
