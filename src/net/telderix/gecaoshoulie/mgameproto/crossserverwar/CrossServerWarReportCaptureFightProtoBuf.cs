/*
 * Defines the request and reply for reporting a resource-capture fight. The request names the
 * resource and team number and carries a nested fight record. The reply returns a point value and
 * a copy of the request under field 199. Zero ints and null nested messages are left off the wire,
 * so a receiver sees them as their defaults.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarReportCaptureFightProtoBufRequest")]
  public class CrossServerWarReportCaptureFightProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public CrossServerWarReportCaptureFightProtoBufRequest() {}
    
    private CommErrorInfo _errInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private int _resourceId = default(int);
    /// <summary>
    /// Zero is the default and is not written, so resource id 0 cannot be told apart from a missing
    /// field. Ids from 1 to 127, such as 12, take one byte after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resourceId
    {
      get { return _resourceId; }
      set { _resourceId = value; }
    }
    private CommFightReport _commFightReport;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    private int _teamNo = default(int);
    /// <summary>
    /// protobuf-net goes by the tag and not by declaration order, so any new field must take a
    /// number that is still unused, such as 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"teamNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarReportCaptureFightProtoBufResponse")]
  public class CrossServerWarReportCaptureFightProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public CrossServerWarReportCaptureFightProtoBufResponse() {}
    
    private CommErrorInfo _errInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private int _robPoint = default(int);
    /// <summary>
    /// A robPoint of 0 is skipped on serialization. A reply with zero points and a reply without
    /// the field both decode to 0, so a zero here cannot show whether the field was sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"robPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int robPoint
    {
      get { return _robPoint; }
      set { _robPoint = value; }
    }
  
    private CrossServerWarReportCaptureFightProtoBufRequest _orgReqObj;
    /// <summary>
    /// The key for tag 199 takes two bytes, because 199 shifted left by 3 plus wire type 2 gives
    /// 1594, which is above 127. The nested request is written with a length prefix, so its full
    /// size is sent back with every reply.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarReportCaptureFightProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With createIfMissing false, this returns the stored extension or null and allocates nothing.
    /// With true, it creates one on first use and keeps it in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
