/*
 * Declares protobuf-net message contracts for PVE play: a response to a reset-times request, a
 * request and response for setting a station from a level id, a seconds value and a list of mecha
 * ids, and a request and response for reporting a PK result. Each response type carries its
 * payload and, at field 199, the request object it answers. The classes only store values, so the
 * wire layout rests wholly on the ProtoMember numbers and data formats, which both sides must keep
 * identical.
 */
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.pve
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PVEResetPveTimesProtoBufResponse")]
  public class PVEResetPveTimesProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public PVEResetPveTimesProtoBufResponse() {}
    
    private PVEResetPveTimesProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Field 199 costs a two-byte key: for a length-delimited field the key is 199 × 8 + 2 = 1594,
    /// which is above the 127 that one varint byte can hold. Every response here uses 199 for its
    /// echoed request, and a null value writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVEResetPveTimesProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    /// <summary>
    /// Keeps fields read from the wire that this contract does not declare, so they survive a
    /// decode and re-encode; GetExtensionObject allocates it only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="PVESetStationProtoBufRequest")]
  public class PVESetStationProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public PVESetStationProtoBufRequest() {}
    
    private int _levelId = default(int);
    /// <summary>
    /// Sent as a plain varint. A zero equals the declared default and is not written, so the
    /// receiver cannot tell zero from unset, and a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelId
    {
      get { return _levelId; }
      set { _levelId = value; }
    }
    private int _stateSeconds = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="stateSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stateSeconds
    {
      get { return _stateSeconds; }
      set { _stateSeconds = value; }
    }
    /// <summary>
    /// Get-only and created empty, so it is never null, and protobuf-net adds decoded values to
    /// this same list. Without IsPacked each element gets its own key: ids 5, 7 and 9 become three
    /// key-value pairs, and an empty list writes nothing.
    /// </summary>
    private readonly List<int> _mechaIds = new List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"mechaIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> mechaIds
    {
      get { return _mechaIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVESetStationProtoBufResponse")]
  public class PVESetStationProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public PVESetStationProtoBufResponse() {}
    
    private PVESetStationProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVESetStationProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVEreportResultPKProtoBufRequest")]
  public class PVEreportResultPKProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public PVEreportResultPKProtoBufRequest() {}
    
    private PVEPKReport _pkReport = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pkReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVEPKReport pkReport
    {
      get { return _pkReport; }
      set { _pkReport = value; }
    }
    private net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
    /// <summary>
    /// Numbered 3 while 2 is unused here. Numbers need not be contiguous, but a peer must assign
    /// this same number to the field to read it.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PVEreportResultPKProtoBufResponse")]
  public class PVEreportResultPKProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public PVEreportResultPKProtoBufResponse() {}
    
    /// <summary>
    /// Stays null when the sender omitted field 1, so readers must check it before use.
    /// </summary>
    private PVEPKResult _pkResult = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pkResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVEPKResult pkResult
    {
      get { return _pkResult; }
      set { _pkResult = value; }
    }
    private PVEreportResultPKProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVEreportResultPKProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
