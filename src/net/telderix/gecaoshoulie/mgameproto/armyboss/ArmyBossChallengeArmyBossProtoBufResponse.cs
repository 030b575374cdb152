/*
 * Holds the server's reply to a boss challenge: an availability flag, two time values, a list of
 * Mecha ids, fight entry data, the boss's hit points and an echo of the request. protobuf-net
 * matches each wire tag to the property carrying that number. A scalar equal to its DefaultValue
 * is not written, so the field initializers are what a reader gets for anything absent. Tags the
 * reader does not know are kept in extensionObject and written back when the message is encoded
 * again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossChallengeArmyBossProtoBufResponse")]
			public class ArmyBossChallengeArmyBossProtoBufResponse : global::ProtoBuf.IExtensible
			{
				public ArmyBossChallengeArmyBossProtoBufResponse() {}
				/// <summary>
				/// Carried as an int flag: 0 equals the default and is never written, so a reader
				/// cannot tell 0 apart from a missing field.
				/// </summary>
				private int _isAvailable = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isAvailable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int isAvailable
				{
					get { return _isAvailable; }
					set { _isAvailable = value; }
				}
				private long _lastRaidingTime = default(long);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastRaidingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(long))]
				public long lastRaidingTime
				{
					get { return _lastRaidingTime; }
					set { _lastRaidingTime = value; }
				}
				/// <summary>
				/// The list is get-only and created once, so decoding adds to this instance and an
				/// empty list sends nothing. It is not packed, so each id costs its own one-byte
				/// key plus a varint: ids 3 and 7 take four bytes.
				/// </summary>
				private readonly List<int> _Mecha = new List<int>();
				[global::ProtoBuf.ProtoMember(3, Name=@"Mecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public List<int> Mecha
				{
					get { return _Mecha; }
				}
			
				private global::net.telderix.gecaoshoulie.mgameproto.common.EnterFightData _enterFightData = default(global::net.telderix.gecaoshoulie.mgameproto.common.EnterFightData);
				[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(global::net.telderix.gecaoshoulie.mgameproto.common.EnterFightData))]
				public global::net.telderix.gecaoshoulie.mgameproto.common.EnterFightData enterFightData
				{
					get { return _enterFightData; }
					set { _enterFightData = value; }
				}
				/// <summary>
				/// The initializer and the DefaultValue must stay equal. A value of 5000 is left
				/// off the wire and comes back from this initializer on read. If only one of them
				/// changed, a sent 5000 or an absent field would decode to the wrong number.
				/// </summary>
				private long _refreshGap = 5000L;
				[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshGap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(5000L)]
				public long refreshGap
				{
					get { return _refreshGap; }
					set { _refreshGap = value; }
				}
				private long _bossHp = default(long);
				[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(long))]
				public long bossHp
				{
					get { return _bossHp; }
					set { _bossHp = value; }
				}
				/// <summary>
				/// When null, nothing is written. When set, the request is nested as a
				/// length-delimited message under tag 199.
				/// </summary>
				private ArmyBossChallengeArmyBossProtoBufRequest _orgReqObj = default(ArmyBossChallengeArmyBossProtoBufRequest);
				[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossChallengeArmyBossProtoBufRequest))]
				public ArmyBossChallengeArmyBossProtoBufRequest orgReqObj
				{
					get { return _orgReqObj; }
					set { _orgReqObj = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
