/*
 * Answers the rank info request with a list of player rank records under tag 1. It echoes the
 * original request under tag 199, so the reply carries the queryType it was computed for. Records
 * are appended to the get-only list during decoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse")]
			public class ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse : global::ProtoBuf.IExtensible
			{
				public ArmyBossGetArmyBossRaidRankInfoListProtoBufResponse() {}
				/// <summary>
				/// Empty when tag 1 never appears, and never null, because the list is created with
				/// the object.
				/// </summary>
				private readonly List<ArmyBossRankRecord> _rankRecord = new List<ArmyBossRankRecord>();
				[global::ProtoBuf.ProtoMember(1, Name=@"rankRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
				public List<ArmyBossRankRecord> rankRecord
				{
					get { return _rankRecord; }
				}
			
				/// <summary>
				/// Carries the queryType back. An echoed type of 0 is sent as a zero-length nested
				/// message, so on read it is indistinguishable from type 0 having been requested.
				/// </summary>
				private ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest _orgReqObj = default(ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest);
				[global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
				[global::System.ComponentModel.DefaultValue(default(ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest))]
				public ArmyBossGetArmyBossRaidRankInfoListProtoBufRequest orgReqObj
				{
					get { return _orgReqObj; }
					set { _orgReqObj = value; }
				}
				private IExtension extensionObject;
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
