/*
 * An empty message that requests the raid detail; it encodes to zero bytes and keeps unknown tags
 * in its extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.armyboss
{		
			[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArmyBossGetArmyBossRaidDetailProtoBufRequest")]
			public class ArmyBossGetArmyBossRaidDetailProtoBufRequest : global::ProtoBuf.IExtensible
			{
			
				private IExtension extensionObject;
			
				public ArmyBossGetArmyBossRaidDetailProtoBufRequest() {}
			
			
				IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			}
			
}
