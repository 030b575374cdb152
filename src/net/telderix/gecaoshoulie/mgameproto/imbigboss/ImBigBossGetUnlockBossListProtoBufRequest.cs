/*
 * Field-less request for the list of unlocked bosses. The message type alone carries it.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossGetUnlockBossListProtoBufRequest")]
  public class ImBigBossGetUnlockBossListProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
