/*
 * Returns one list of player rank records under tag 1 and echoes the empty request under tag 199.
 * The list is filled in place during decoding. A reply with no players and no echo encodes to zero
 * bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse")]
			public class ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse : global::ProtoBuf.IExtensible
			{
				public ArmyBossGetArmyBossRaidLegionRankListProtoBufResponse() {}
				/// <summary>
				/// Get-only: callers add or clear records but cannot replace the list. Decoding
				/// into an instance that already holds records appends to them.
				/// </summary>
				private readonly List<ArmyBossRankRecord> _billboardPlayer = new List<ArmyBossRankRecord>();
				[global::ProtoBuf.ProtoMember(1, Name=@"billboardPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossRankRecord> billboardPlayer
				{
					get { return _billboardPlayer; }
				}
			
				/// <summary>
				/// The request type has no fields, so a set echo adds only a key and a zero length.
				/// Null adds nothing.
				/// </summary>
				private ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest _orgReqObj = default(ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest);
				[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest))]
				public ArmyBossGetArmyBossRaidLegionRankListProtoBufRequest orgReqObj
				{
					get { return _orgReqObj; }
					set { _orgReqObj = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
