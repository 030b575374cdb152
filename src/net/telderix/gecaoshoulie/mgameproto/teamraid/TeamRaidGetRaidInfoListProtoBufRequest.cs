/*
 * A request with no fields: it serializes to zero bytes, and any tags it receives are kept only in
 * the extension object.
 */
using ProtoBuf;
using System;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid
{
	[Serializable, ProtoContract(Name="TeamRaidGetRaidInfoListProtoBufRequest")]
	public class TeamRaidGetRaidInfoListProtoBufRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
