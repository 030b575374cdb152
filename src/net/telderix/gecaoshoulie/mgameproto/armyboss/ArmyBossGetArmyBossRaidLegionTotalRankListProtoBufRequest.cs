/*
 * An empty message that asks for the total guild leaderboard; it has no fields, encodes to zero
 * bytes, and preserves unknown tags.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest")]
			public class ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest : global::ProtoBuf.IExtensible
			{
			
				private IExtension extensionObject;
			
				public ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest() {}
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
