/*
 * Asks for the list of available fellows, selected by one integer query kind. A value of 0 matches
 * the default and is not written, so the receiver sees the field as absent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetAvailableFellowsProtoBufRequest")]
	public class TeamRaidGetAvailableFellowsProtoBufRequest : IExtensible
	{
		private int _queryType;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired=false, Name="queryType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int queryType
		{
			get
			{
				return this._queryType;
			}
			set
			{
				this._queryType = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
