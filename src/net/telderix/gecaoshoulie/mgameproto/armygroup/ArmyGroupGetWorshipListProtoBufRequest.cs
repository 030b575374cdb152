/*
 * Defines an empty protobuf-net request message with no fields. It serializes to zero bytes, and
 * any fields a peer adds are kept in its extension object.
 */
using ProtoBuf;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupGetWorshipListProtoBufRequest")]
  public class ArmyGroupGetWorshipListProtoBufRequest : IExtensible
  {
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
