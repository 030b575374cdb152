/*
 * Pairs a type code with a still-encoded protobuf payload. Decoding this message leaves the inner
 * notice undecoded until a reader picks its class from tag 1 and deserializes the bytes from tag
 * 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	/// <summary>
	/// One server push: dataNotifyType names the DataNotify...Changed message whose protobuf bytes
	/// are in dataNotifyBytes (DataNotifyEvents decodes it and names its client event).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataNotifyData")]
	public partial class DataNotifyData : global::ProtoBuf.IExtensible
	{
		public DataNotifyData() {}

		/// <summary>
		/// A missing tag 1 decodes as COMMON_UNKNOW_DATANOTIFY, and that value is also never
		/// written, so an unset type reads back the same as an unknown one.
		/// </summary>
		private DataNotifyType _dataNotifyType = DataNotifyType.COMMON_UNKNOW_DATANOTIFY;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dataNotifyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(DataNotifyType.COMMON_UNKNOW_DATANOTIFY)]
		public DataNotifyType dataNotifyType
		{
			get { return _dataNotifyType; }
			set { _dataNotifyType = value; }
		}

		/// <summary>
		/// Null when tag 2 is absent; an array of length zero means tag 2 was present but empty.
		/// </summary>
		private byte[] _dataNotifyBytes = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dataNotifyBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] dataNotifyBytes
		{
			get { return _dataNotifyBytes; }
			set { _dataNotifyBytes = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
