/*
 * A message with no fields: an instance encodes to zero bytes, and any tags a peer sends are held
 * in extensionObject, which GetExtensionObject creates only when called with createIfMissing true.
 */
using ProtoBuf;
using System;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaActivatePushProtoBufRequest")]
  public class HeroGrowMechaActivatePushProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaActivatePushProtoBufRequest() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
