/*
 * Reply to a request for the time-limited discount info, carrying an error block and the request
 * it answers. protobuf-net reads and writes it through the ProtoContract and ProtoMember tags, and
 * any undeclared fields it receives are kept in the extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.timelimitdiscount {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse")]
  public partial class TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
      private TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest _orgReqObj;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// Tag 199 needs a two-byte key: (199 &lt;&lt; 3) | 2 = 1594, which takes two varint bytes,
    /// while tag 1 gives key 10 in one byte. When null, the echo is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
    public TimeLimitDiscountGetTimeLimitDiscountInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
