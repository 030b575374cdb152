/*
 * Returns the player's raid progress records under tag 4, with tags 1 to 3 unused, and echoes the
 * empty request under tag 199. The records go out as repeated length-delimited entries, one key
 * per item, and an empty list writes nothing at all.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetRaidInfoListProtoBufResponse")]
	public class TeamRaidGetRaidInfoListProtoBufResponse : IExtensible
	{
		private readonly List<PlayerRaidInfoV2> _fixedPlayerRaidInfo = new List<PlayerRaidInfoV2>();
		private TeamRaidGetRaidInfoListProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[ProtoMember(4, Name="fixedPlayerRaidInfo", DataFormat=DataFormat.Default)]
		public List<PlayerRaidInfoV2> fixedPlayerRaidInfo
		{
			get
			{
				return this._fixedPlayerRaidInfo;
			}
		}
		[DefaultValue(null), ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
		public TeamRaidGetRaidInfoListProtoBufRequest orgReqObj
		{
			get
			{
				return this._orgReqObj;
			}
			set
			{
				this._orgReqObj = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
