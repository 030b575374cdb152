/*
 * One frame of the client-server stream. On the wire each frame is a 4-byte big-endian length that
 * counts itself, followed by this message: the session header once, then any number of units, one
 * per request or response (ProtoBufRPCTcpHelper writes and splits the frames).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiGameProtocalDataUnit")]
	public partial class MultiGameProtocalDataUnit : global::ProtoBuf.IExtensible
	{
		public MultiGameProtocalDataUnit() {}

		private GameProtocalCommonHeader _commonHeader = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"commonHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameProtocalCommonHeader commonHeader
		{
			get { return _commonHeader; }
			set { _commonHeader = value; }
		}

		private readonly global::System.Collections.Generic.List<GameProtocalDataUnit> _gpdus = new global::System.Collections.Generic.List<GameProtocalDataUnit>();
		[global::ProtoBuf.ProtoMember(2, Name=@"gpdus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameProtocalDataUnit> gpdus
		{
			get { return _gpdus; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
