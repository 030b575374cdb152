/*
 * The part of a response unit that is not its payload: errCode 0 means the request succeeded (only
 * then is the payload decoded), and the data notifies that came with the response, plain and/or as
 * the gzipped bytes of a DataNotifyDataArray.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameProtocalRespHeader")]
	public partial class GameProtocalRespHeader : global::ProtoBuf.IExtensible
	{
		public GameProtocalRespHeader() {}

		/// <summary>
		/// 0 is the default and is not written, so a response that succeeded carries no tag 1 and a
		/// missing errCode decodes to 0.
		/// </summary>
		private int _errCode = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errCode
		{
			get { return _errCode; }
			set { _errCode = value; }
		}

		/// <summary>
		/// Empty by default and then omitted; a missing message decodes as an empty string, not
		/// null.
		/// </summary>
		private string _errMsg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string errMsg
		{
			get { return _errMsg; }
			set { _errMsg = value; }
		}

		/// <summary>
		/// An embedded message written only when non-null; it stays null after decoding if tag 3 is
		/// absent.
		/// </summary>
		private DataNotifyDataArray _dataNotifyDataArray = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dataNotifyDataArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public DataNotifyDataArray dataNotifyDataArray
		{
			get { return _dataNotifyDataArray; }
			set { _dataNotifyDataArray = value; }
		}

		/// <summary>
		/// Raw bytes under tag 4; this class neither decompresses nor parses them, and they stay
		/// null unless set or received.
		/// </summary>
		private byte[] _dataNotifyDataArrayGzipedBytes = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dataNotifyDataArrayGzipedBytes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] dataNotifyDataArrayGzipedBytes
		{
			get { return _dataNotifyDataArrayGzipedBytes; }
			set { _dataNotifyDataArrayGzipedBytes = value; }
		}

		/// <summary>
		/// Holds fields with undeclared tags from decoding so they are written back; created lazily
		/// when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
