/*
 * Request to open the time-limited discount; its only payload is an error block. The matching
 * response declares its orgReqObj field as this class.
 */
namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest")]
  public partial class TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Null by default, and a null errInfo is not written, so with no unknown fields held a plain
    /// request serializes to zero bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
