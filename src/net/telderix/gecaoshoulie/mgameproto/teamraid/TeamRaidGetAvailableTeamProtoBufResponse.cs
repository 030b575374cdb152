/*
 * Returns open teams as full TeamInfo records plus the echoed request under tag 199. The team list
 * is fixed at construction and has no setter, so it is never null; code that wants a fresh result
 * must Clear it rather than replace it.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetAvailableTeamProtoBufResponse")]
	public class TeamRaidGetAvailableTeamProtoBufResponse : IExtensible
	{
		private readonly List<TeamInfo> _availableTeamInfo = new List<TeamInfo>();
		private TeamRaidGetAvailableTeamProtoBufRequest _orgReqObj;
		private IExtension extensionObject;
		[ProtoMember(1, Name="availableTeamInfo", DataFormat=DataFormat.Default)]
		public List<TeamInfo> availableTeamInfo
		{
			get
			{
				return this._availableTeamInfo;
			}
		}
		[DefaultValue(null), ProtoMember(199, IsRequired=false, Name="orgReqObj", DataFormat=DataFormat.Default)]
		public TeamRaidGetAvailableTeamProtoBufRequest orgReqObj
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
