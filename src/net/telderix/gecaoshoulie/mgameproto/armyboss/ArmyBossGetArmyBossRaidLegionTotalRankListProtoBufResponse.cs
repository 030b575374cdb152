/*
 * Returns the guild leaderboard as a list under tag 1, plus the caller's own guild record under
 * tag 2 as a separate nested message. It also echoes the empty request under tag 199. The two
 * parts are decoded independently, so nothing here ties the self record to an entry in the list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse")]
			public class ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse : global::ProtoBuf.IExtensible
			{
				public ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufResponse() {}
				/// <summary>
				/// Get-only and filled in place. An empty board arrives as an empty list, not null.
				/// </summary>
				private readonly List<ArmyBossLegionRankRecord> _billboardLegion = new List<ArmyBossLegionRankRecord>();
				[global::ProtoBuf.ProtoMember(1, Name=@"billboardLegion", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossLegionRankRecord> billboardLegion
				{
					get { return _billboardLegion; }
				}
			
				/// <summary>
				/// Stays null when tag 2 is absent, because the DefaultValue is null and
				/// protobuf-net writes no null reference. A reader must check it before use.
				/// </summary>
				private ArmyBossLegionRankRecord _selfLegionRankRecord = default(ArmyBossLegionRankRecord);
				[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selfLegionRankRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossLegionRankRecord))]
				public ArmyBossLegionRankRecord selfLegionRankRecord
				{
					get { return _selfLegionRankRecord; }
					set { _selfLegionRankRecord = value; }
				}
				private ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest _orgReqObj = default(ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest);
				[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest))]
				public ArmyBossGetArmyBossRaidLegionTotalRankListProtoBufRequest orgReqObj
				{
					get { return _orgReqObj; }
					set { _orgReqObj = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
