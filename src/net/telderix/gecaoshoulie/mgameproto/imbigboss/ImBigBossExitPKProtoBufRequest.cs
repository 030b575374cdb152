/*
 * Field-less request for leaving a boss fight. The message type alone carries the request.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossExitPKProtoBufRequest")]
  public class ImBigBossExitPKProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
