/*
 * The session header of a frame: who sends (account, session id, zone) and from which client build.
 * The client fills it for every frame it sends; the server's copy comes back on each response frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GameProtocalCommonHeader")]
	public partial class GameProtocalCommonHeader : global::ProtoBuf.IExtensible
	{
		public GameProtocalCommonHeader() {}

		/// <summary>
		/// Written as a varint; 0 is the default and is left off the wire, so a header with userId
		/// 0 carries no tag 1 and decodes back to 0.
		/// </summary>
		private int _userId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		/// <summary>
		/// Initialized to the same empty string the DefaultValue names, so an empty sid is not
		/// written and a missing one decodes as an empty string rather than null.
		/// </summary>
		private string _sid = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sid
		{
			get { return _sid; }
			set { _sid = value; }
		}

		/// <summary>
		/// Same omission rule as userId: zone 0 and an absent zone read back alike.
		/// </summary>
		private int _zoneId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int zoneId
		{
			get { return _zoneId; }
			set { _zoneId = value; }
		}

		/// <summary>
		/// The enum goes on the wire as its number, and only when it differs from UNKNOW_PLAT.
		/// </summary>
		private GameClientPlatform _clientPlatform = GameClientPlatform.UNKNOW_PLAT;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clientPlatform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GameClientPlatform.UNKNOW_PLAT)]
		public GameClientPlatform clientPlatform
		{
			get { return _clientPlatform; }
			set { _clientPlatform = value; }
		}

		/// <summary>
		/// Its type comes from the mgameprotorpc namespace rather than this one; UNKNOW_CHANEL is
		/// the default and is left off like the platform.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameprotorpc.common.CommChannelCode _channelCode = net.telderix.gecaoshoulie.mgameprotorpc.common.CommChannelCode.UNKNOW_CHANEL;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"channelCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(net.telderix.gecaoshoulie.mgameprotorpc.common.CommChannelCode.UNKNOW_CHANEL)]
		public net.telderix.gecaoshoulie.mgameprotorpc.common.CommChannelCode channelCode
		{
			get { return _channelCode; }
			set { _channelCode = value; }
		}

		/// <summary>
		/// A long varint, omitted at 0; a negative code would take ten bytes.
		/// </summary>
		private long _clientVersionCode = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clientVersionCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long clientVersionCode
		{
			get { return _clientVersionCode; }
			set { _clientVersionCode = value; }
		}

		private string _clientVersionName = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clientVersionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string clientVersionName
		{
			get { return _clientVersionName; }
			set { _clientVersionName = value; }
		}

		/// <summary>
		/// Keeps fields whose tags this class does not declare when a header is decoded, so
		/// re-serializing it writes them back; created only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
