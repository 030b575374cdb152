/*
 * Request with no fields of its own: sending it is the whole signal to cancel a boss match, and
 * only the extension store can carry data.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossCancelMatchProtoBufRequest")]
  public class ImBigBossCancelMatchProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
