/*
 * Reply to the give-up request. It carries only an optional error record and, under field 199, an
 * object of the request type, so success or failure can be read only from errInfo. Both members
 * are reference types and stay null when absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarGiveUpCaptureProtoBufResponse")]
  public class CrossServerWarGiveUpCaptureProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public CrossServerWarGiveUpCaptureProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// The member is typed as the request class, so reading it decodes a nested
    /// CrossServerWarGiveUpCaptureProtoBufRequest, including its teamNo. A null value writes
    /// nothing.
    /// </summary>
    private CrossServerWarGiveUpCaptureProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarGiveUpCaptureProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
