/*
 * Declares no fields, so it serializes to zero bytes unless the extension object holds fields
 * taken from earlier input.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[Serializable, ProtoContract(Name="DataNotifyGroupDisbandChangeChanged")]
	public class DataNotifyGroupDisbandChangeChanged : IExtensible
	{
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
