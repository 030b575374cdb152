/*
 * Declares no fields, so it serializes to zero bytes unless the extension object holds fields read
 * earlier.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyRewardEnergyCubChanged")]
	public class DataNotifyRewardEnergyCubChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
