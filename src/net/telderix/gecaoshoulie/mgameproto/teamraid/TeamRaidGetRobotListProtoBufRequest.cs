/*
 * Requests the bot list. Its only field is an error record under tag 1, left out while null, so a
 * plain request serializes to nothing beyond any stored extension data.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetRobotListProtoBufRequest")]
	public class TeamRaidGetRobotListProtoBufRequest : IExtensible
	{
		private CommErrorInfo _errInfo;
		private IExtension extensionObject;
		[DefaultValue(null), ProtoMember(1, IsRequired=false, Name="errInfo", DataFormat=DataFormat.Default)]
		public CommErrorInfo errInfo
		{
			get
			{
				return this._errInfo;
			}
			set
			{
				this._errInfo = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
