/*
 * An empty message that asks for the players that can be raided; it encodes to zero bytes and
 * keeps unknown tags.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetAvailableSpoliateListProtoBufRequest")]
			public class ArmyBossGetAvailableSpoliateListProtoBufRequest : global::ProtoBuf.IExtensible
			{
			
				private IExtension extensionObject;
			
				public ArmyBossGetAvailableSpoliateListProtoBufRequest() {}
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
