/*
 * Asks which open teams exist for one raid union id, sent as a plain varint under tag 1. An id of
 * 0 equals the default and is not written, so it cannot be told apart from an unset field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetAvailableTeamProtoBufRequest")]
	public class TeamRaidGetAvailableTeamProtoBufRequest : IExtensible
	{
		private int _targetRaidUnionId;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="targetRaidUnionId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int targetRaidUnionId
		{
			get
			{
				return this._targetRaidUnionId;
			}
			set
			{
				this._targetRaidUnionId = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
