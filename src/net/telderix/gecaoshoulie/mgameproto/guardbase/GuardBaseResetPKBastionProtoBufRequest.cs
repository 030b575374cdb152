/*
 * An empty request asking the server to reset a ladder bastion. It has no fields of its own, so
 * its wire form holds only extension data that was attached. That extension object is created on
 * demand.
 */
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseResetPKBastionProtoBufRequest")]
  public class GuardBaseResetPKBastionProtoBufRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
