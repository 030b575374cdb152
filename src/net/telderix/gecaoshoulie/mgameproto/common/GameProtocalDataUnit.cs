/*
 * One request or response inside a frame. rpcCommand names the message type of the payload, reqSeq
 * pairs a response with its request (0 for a push the client did not ask for), and the payload is
 * the protobuf bytes of that message, XXTEA-encrypted and/or gzipped when encrytype and gzipData say
 * so. A response also carries respHeader: its error code and the data notifies that came with it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameProtocalDataUnit")]
	public partial class GameProtocalDataUnit : global::ProtoBuf.IExtensible
	{
		public GameProtocalDataUnit() {}

		private TProto_Cmd _rpcCommand = TProto_Cmd.COMMON_UNKNOWCMD;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rpcCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(TProto_Cmd.COMMON_UNKNOWCMD)]
		public TProto_Cmd rpcCommand
		{
			get { return _rpcCommand; }
			set { _rpcCommand = value; }
		}

		private long _reqSeq = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reqSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long reqSeq
		{
			get { return _reqSeq; }
			set { _reqSeq = value; }
		}

		/// <summary>
		/// When the unit was made, in ms since 1970 UTC; a heartbeat response's value is the
		/// server's clock.
		/// </summary>
		private long _timeMillis = default(long);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeMillis", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long timeMillis
		{
			get { return _timeMillis; }
			set { _timeMillis = value; }
		}

		private ENCRYPT_TYPE _encrytype = ENCRYPT_TYPE.NONE_ENCRYPT;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"encrytype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ENCRYPT_TYPE.NONE_ENCRYPT)]
		public ENCRYPT_TYPE encrytype
		{
			get { return _encrytype; }
			set { _encrytype = value; }
		}

		private bool _gzipData = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gzipData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool gzipData
		{
			get { return _gzipData; }
			set { _gzipData = value; }
		}

		private byte[] _protobufXXTeaData = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"protobufXXTeaData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public byte[] protobufXXTeaData
		{
			get { return _protobufXXTeaData; }
			set { _protobufXXTeaData = value; }
		}

		private GameProtocalRespHeader _respHeader = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"respHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameProtocalRespHeader respHeader
		{
			get { return _respHeader; }
			set { _respHeader = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
