/*
 * Asks whether the cross-server war mode is open. It holds only the optional error-record slot, so
 * a default instance serializes to zero bytes.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarIsOpenProtoBufRequest")]
  public class CrossServerWarIsOpenProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public CrossServerWarIsOpenProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// Unknown fields met while reading are stored here, created on demand, and written back out on
    /// serialize, so fields this class does not declare survive a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
