/*
 * Carries a finished base-ladder fight from the client: a ladder-specific report and a shared
 * fight report. Both are object references that stay null until a caller sets them. The class
 * implements protobuf-net's IExtensible, so unknown fields met while reading are kept in an
 * extension object instead of being dropped.
 */
namespace net.telderix.gecaoshoulie.mgameproto.guardbase
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuardBaseReportResultPKProtoBufRequest")]
  public class GuardBaseReportResultPKProtoBufRequest : global::ProtoBuf.IExtensible
  {
    private BaseLadderPKReport _pkReport = null;
    private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
    private global::ProtoBuf.IExtension extensionObject;
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pkReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public BaseLadderPKReport pkReport
    {
      get { return _pkReport; }
      set { _pkReport = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    /// <summary>
    /// With false this returns the stored extension object, which may be null. With true
    /// protobuf-net creates the object on first use and stores it through the ref.
    /// </summary>
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
