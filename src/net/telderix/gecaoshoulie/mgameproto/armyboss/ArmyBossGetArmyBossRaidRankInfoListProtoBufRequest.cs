/*
 * Asks for a player rank list, picking the kind through one int under tag 1. With queryType 0
 * nothing is written, so the message is byte-for-byte the same as the field-less requests.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest")]
			public class ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest : global::ProtoBuf.IExtensible
			{
				public ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest() {}
				/// <summary>
				/// Sent as a plain varint after a one-byte key. A value of 1 encodes as two bytes.
				/// A value of −1 takes eleven bytes, because two's complement is not zigzag
				/// encoded.
				/// </summary>
				private int _queryType = default(int);
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"queryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				[global::System.ComponentModel.DefaultValue(default(int))]
				public int queryType
				{
					get { return _queryType; }
					set { _queryType = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
