/*
 * Carries unavailblePlayerId as optional int field 1 of a protobuf-net message. Fields it does not
 * declare go to the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyUnavailableTeamInvitationNoticeChanged")]
	public class DataNotifyUnavailableTeamInvitationNoticeChanged : IExtensible
	{
		private int _unavailblePlayerId;
		/// <summary>
		/// Varint int with default 0. An id of 0 is omitted, and a reader cannot tell it from a
		/// missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="unavailblePlayerId", DataFormat=DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int unavailblePlayerId
		{
			get
			{
				return this._unavailblePlayerId;
			}
			set
			{
				this._unavailblePlayerId = value;
			}
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
