/*
 * Request sent to give up a captured resource, naming the team by number. Like the other messages
 * in this namespace, it keeps the error-record slot as field 1. There is no field 2, so teamNo
 * sits at field number 3, and that number, not the property order, is what the wire uses.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarGiveUpCaptureProtoBufRequest")]
  public class CrossServerWarGiveUpCaptureProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public CrossServerWarGiveUpCaptureProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// teamNo is written as a varint. Because its DefaultValue is 0, a team number of 0 is never
    /// written and the reader keeps its initial 0, so 0 cannot be told apart from absent. A
    /// negative value would take ten bytes.
    /// </summary>
    private int _teamNo = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamNo
    {
      get { return _teamNo; }
      set { _teamNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
