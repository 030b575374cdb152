/*
 * Reply to the open request, holding an error block and, under tag 199, an instance of the request
 * type it answers. Both members are optional references, and either can be null after decoding if
 * the sender left it out.
 */
namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse")]
  public partial class TimeLimitDiscountOpenTimeLimitDiscountProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
      private TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest _orgReqObj;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public TimeLimitDiscountOpenTimeLimitDiscountProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    /// <summary>
    /// Gives protobuf-net the storage for fields this contract does not declare. With
    /// createIfMissing false it returns null when none were read, so unknown data is carried
    /// through to re-serialization.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
