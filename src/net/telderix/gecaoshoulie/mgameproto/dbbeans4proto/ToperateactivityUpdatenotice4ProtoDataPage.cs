/*
 * Wraps one page of update notices for transfer. It holds the array message with the items and
 * three required counters: totalCount, pageSize and pageNo. The counters are only stored here, and
 * nothing in this class checks them against the number of items in the array.
 */
using System;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityUpdatenotice4ProtoDataPage")]
	public partial class ToperateactivityUpdatenotice4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public ToperateactivityUpdatenotice4ProtoDataPage() {}
		
		/// <summary>
		/// This reference starts as null. If it stays null, protobuf-net writes no field 1 and a
		/// reader gets null back, so callers must test it before reading its items.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityUpdatenotice4ProtoArray _toperateactivityUpdatenoticeArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityUpdatenoticeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityUpdatenotice4ProtoArray toperateactivityUpdatenoticeArray
		{
			get { return _toperateactivityUpdatenoticeArray; }
			set { _toperateactivityUpdatenoticeArray = value; }
		}

		private int _totalCount;
		/// <summary>
		/// All three counters are required, so each one is always written, even when it is zero.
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
