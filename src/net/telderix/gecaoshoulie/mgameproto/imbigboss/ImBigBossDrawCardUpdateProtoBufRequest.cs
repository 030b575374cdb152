/*
 * Field-less request that asks for the player's current card state. The message type alone carries
 * its meaning.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossDrawCardUpdateProtoBufRequest")]
  public class ImBigBossDrawCardUpdateProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
