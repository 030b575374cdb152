/*
 * Returns the raidable players as player rank records under tag 1, with the empty request echoed
 * under tag 199. It reuses the same record type as the leaderboards, so any field added to that
 * record appears here too.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetAvailableSpoliateListProtoBufResponse")]
			public class ArmyBossGetAvailableSpoliateListProtoBufResponse : global::ProtoBuf.IExtensible
			{
				public ArmyBossGetAvailableSpoliateListProtoBufResponse() {}
				/// <summary>
				/// Get-only and filled by appending. An empty list means tag 1 was never seen.
				/// </summary>
				private readonly List<ArmyBossRankRecord> _availablePlayer = new List<ArmyBossRankRecord>();
				[global::ProtoBuf.ProtoMember(1, Name=@"availablePlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossRankRecord> availablePlayer
				{
					get { return _availablePlayer; }
				}
			
				/// <summary>
				/// The request has no fields, so a non-null echo is only a key and a zero length.
				/// Null writes nothing.
				/// </summary>
				private ArmyBossGetAvailableSpoliateListProtoBufRequest _orgReqObj = default(ArmyBossGetAvailableSpoliateListProtoBufRequest);
				[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossGetAvailableSpoliateListProtoBufRequest))]
				public ArmyBossGetAvailableSpoliateListProtoBufRequest orgReqObj
				{
					get { return _orgReqObj; }
					set { _orgReqObj = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
