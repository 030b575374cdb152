/*
 * One team placed on a resource: a list of mecha ids, a list of MechaInfo records from the
 * herogrow namespace, and the resourceId the team sits on. The two lists are separate fields, and
 * nothing here keeps their lengths or order in step, so code pairing mechaId[i] with mechaInfo[i]
 * relies on the sender. This class is nested inside both CrossServerWarPlayerInfo and
 * CrossServerWarShowInfo.
 */
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamCaptureInfo")]
  public class TeamCaptureInfo : global::ProtoBuf.IExtensible
  {
    public TeamCaptureInfo() {}
    
    /// <summary>
    /// These ints are unpacked under field 1, so each id costs a one-byte key plus its varint. For
    /// example, ids 5 and 200 take 2 + 3 = 5 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mechaId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mechaId
    {
      get { return _mechaId; }
    }
  
    /// <summary>
    /// Each MechaInfo is written as a nested message under field 2. Reading this list decodes the
    /// herogrow type in full for every entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechaInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechaInfo
    {
      get { return _mechaInfo; }
    }
  
    /// <summary>
    /// A resourceId of 0 is not written and reads back as 0.
    /// </summary>
    private int _resourceId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resourceId
    {
      get { return _resourceId; }
      set { _resourceId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
