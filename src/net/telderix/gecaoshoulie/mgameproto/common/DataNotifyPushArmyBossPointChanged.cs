/*
 * Carries one change of boss fight points for a player, with the target player's id, the other
 * player's nickname and the resulting rank. All five fields are optional scalars, and their wire
 * tags (1, 2, 5, 3, 4) do not follow their declared order.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyPushArmyBossPointChanged")]
	[global::System.Serializable]
	public class DataNotifyPushArmyBossPointChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyPushArmyBossPointChanged() {}
		
		private int _playerId;
		/// <summary>
		/// Optional with a default of 0. protobuf-net does not write a field that equals its
		/// DefaultValue, so a receiver cannot tell an explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _targetPlayerId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int targetPlayerId
		{
			get { return _targetPlayerId; }
			set { _targetPlayerId = value; }
		}
		/// <summary>
		/// Starts empty rather than null, matching its DefaultValue. A message without tag 5 reads
		/// back as empty, and an empty nickname is never written.
		/// </summary>
		private string _OtherPlayerNickName = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"OtherPlayerNickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string OtherPlayerNickName
		{
			get { return _OtherPlayerNickName; }
			set { _OtherPlayerNickName = value; }
		}
		private int _pointChangeInfo;
		/// <summary>
		/// Encoded as a plain varint (TwosComplement). A negative change such as -5 takes ten bytes
		/// on the wire, while small positive values take one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pointChangeInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pointChangeInfo
		{
			get { return _pointChangeInfo; }
			set { _pointChangeInfo = value; }
		}
		private int _latestRank;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"latestRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int latestRank
		{
			get { return _latestRank; }
			set { _latestRank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
