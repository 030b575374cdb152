/*
 * Wraps one job batch with paging numbers, so a single protobuf-net message carries the items plus
 * the total count, page size and page number.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommSchedulejobconfig4ProtoDataPage")]
	public class TcommSchedulejobconfig4ProtoDataPage : global::ProtoBuf.IExtensible {
		public TcommSchedulejobconfig4ProtoDataPage() {}


		/// <summary>
		/// Not initialized, so this stays null on a new instance until it is set or filled by
		/// deserialization, even though the member is required on the wire.
		/// </summary>
		private TcommSchedulejobconfig4ProtoArray _tcommSchedulejobconfigArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommSchedulejobconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TcommSchedulejobconfig4ProtoArray tcommSchedulejobconfigArray {
			get { return _tcommSchedulejobconfigArray; }
			set { _tcommSchedulejobconfigArray = value; }
		}

		/// <summary>
		/// All three paging counters are required, so they are always written, zero included, each
		/// as a varint of its int value.
		/// </summary>
		private int _totalCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount {
			get { return _totalCount; }
			set { _totalCount = value; }
		}

		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize {
			get { return _pageSize; }
			set { _pageSize = value; }
		}

		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo {
			get { return _pageNo; }
			set { _pageNo = value; }
		}

		/// <summary>
		/// Keeps wire fields this contract does not declare, so reading an instance and serializing
		/// it again carries them through.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
