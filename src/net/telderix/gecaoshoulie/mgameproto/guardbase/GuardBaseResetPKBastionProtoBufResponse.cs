/*
 * Server reply to a bastion reset. It carries the refreshed ladder state as field 1 and the echoed
 * reset request as field 199. Both are optional message references that stay null when absent from
 * the wire, and unknown fields go to the extension object, which is created lazily.
 */
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseResetPKBastionProtoBufResponse")]
  public class GuardBaseResetPKBastionProtoBufResponse : global::ProtoBuf.IExtensible
  {
    private BaseLadderInfo _baseLadderInfo = null;
    /// <summary>
    /// This field is optional. Null after reading means the server sent no ladder state, so callers
    /// must check before using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"baseLadderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BaseLadderInfo baseLadderInfo
    {
      get { return _baseLadderInfo; }
      set { _baseLadderInfo = value; }
    }
    /// <summary>
    /// The echoed request has no fields, so it only ties this reply to a reset call. No parameters
    /// come back with it.
    /// </summary>
    private GuardBaseResetPKBastionProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GuardBaseResetPKBastionProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
