/*
 * An empty message that asks for the guild's player leaderboard; nothing is written for it, and
 * unknown tags land in extensionObject.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest")]
			public class ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest : global::ProtoBuf.IExtensible
			{
			
				private IExtension extensionObject;
			
				public ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest() {}
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
