/*
 * Message of the misc package. ServerListDialog names it (as its Event alias) but reads no field
 * of it, so it carries none.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.misc
{
  [Serializable]
  [ProtoContract(Name = "Event")]
  public class Event : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
