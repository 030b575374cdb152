/*
 * Defines the request and reply for a boss-damage report, each mapped by protobuf-net to a message
 * of the same contract name. The request carries a damage value and a nested fight record. The
 * reply carries a repeated reward list and embeds a full request object under field 199, so one
 * reply decodes into both. Both classes keep unrecognized fields in their extension object, so
 * fields added by the peer survive a read and rewrite.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.common;
namespace net.telderix.gecaoshoulie.mgameproto.crossserverwar{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarReportBossFightProtoBufRequest")]
  public class CrossServerWarReportBossFightProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public CrossServerWarReportBossFightProtoBufRequest() {}
    
    private CommErrorInfo _errInfo;
    /// <summary>
    /// Tag numbers, not property names, identify fields on the wire, so renumbering any member
    /// breaks decoding against the peer's schema.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private int _hpDamage = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint: 5000 takes two bytes, while any negative value takes
    /// ten. Because the DefaultValue matches, a damage of 0 is left off the wire and reads back as
    /// 0, so it cannot be told apart from a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hpDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hpDamage
    {
      get { return _hpDamage; }
      set { _hpDamage = value; }
    }
    private CommFightReport _commFightReport;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CrossServerWarReportBossFightProtoBufResponse")]
  public class CrossServerWarReportBossFightProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public CrossServerWarReportBossFightProtoBufResponse() {}
    
    private CommErrorInfo _errInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// The list is getter-only and created with the instance, so it is never null. protobuf-net
    /// adds decoded entries to this same list, so reading into an object that already holds entries
    /// appends rather than replaces.
    /// </summary>
    private readonly List<IntIntMapEntry> _profit = new List<IntIntMapEntry>();
    [global::ProtoBuf.ProtoMember(2, Name=@"profit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<IntIntMapEntry> profit
    {
      get { return _profit; }
    }
  
    private CrossServerWarReportBossFightProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public CrossServerWarReportBossFightProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
