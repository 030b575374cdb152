/*
 * Server answer to a base-ladder fight report. It holds the fight outcome and the updated ladder
 * state, and echoes back the request that produced it. Both result fields default to null, so a
 * reader must check them before use. Unknown fields read from the wire go to the extension object
 * through IExtensible.
 */
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseReportResultPKProtoBufResponse")]
  public class GuardBaseReportResultPKProtoBufResponse : global::ProtoBuf.IExtensible
  {
    private BaseLadderPKResult _pkResult = null;
    private BaseLadderInfo _baseLadderInfo = null;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BaseLadderPKResult pkResult
    {
      get { return _pkResult; }
      set { _pkResult = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baseLadderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BaseLadderInfo baseLadderInfo
    {
      get { return _baseLadderInfo; }
      set { _baseLadderInfo = value; }
    }
    /// <summary>
    /// Field 199 carries the original report, so a handler can read which request this reply
    /// belongs to. It is optional, so it may arrive null.
    /// </summary>
    private GuardBaseReportResultPKProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public GuardBaseReportResultPKProtoBufRequest orgReqObj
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
