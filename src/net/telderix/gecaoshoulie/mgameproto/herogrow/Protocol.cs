/*
 * Declares the request and response messages for the hero-growth calls as protobuf-net contracts;
 * each is a plain holder of fields with no logic of its own. A request carries the ids a call
 * needs, such as a mecha id, skill sequence, skill id or chip id. Its response carries a
 * CommErrorInfo or the updated mecha or skill data. Most responses also have a field 199 typed as
 * their own request, so a decoded reply can hold the request it answers. Every message keeps
 * unknown fields in a private extension object, so data from a newer schema survives a decode and
 * re-encode.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
/// <summary>
/// ProtoContract's Name fixes the message name protobuf-net uses when it exports a schema. The wire
/// format uses only the field numbers on each ProtoMember, so renaming the C# class alone leaves
/// the encoded bytes unchanged.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowReformProtoBufRequest")]
  public class HeroGrowReformProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this public parameterless constructor to create an instance before it
    /// fills in fields during deserialization. Removing it without giving another way to construct
    /// the object breaks decoding.
    /// </summary>
    public HeroGrowReformProtoBufRequest() {}
    
    /// <summary>
    /// The field initializer must equal the DefaultValue below. With IsRequired false, protobuf-net
    /// skips writing a value equal to DefaultValue, and when a field is absent on reading it leaves
    /// the initializer in place. If the two differed, say an initializer of 5, a sent 0 would be
    /// skipped and arrive as 5.
    /// </summary>
    private int _targetMechaId = default(int);
    /// <summary>
    /// Field 1 as a TwosComplement varint has key byte 0x08, so targetMechaId 300 encodes as 08 AC
    /// 02. A value of 0 is not written at all, so a reader cannot tell 0 from missing, and a
    /// negative value takes ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int targetMechaId
    {
      get { return _targetMechaId; }
      set { _targetMechaId = value; }
    }
    private int _reformType = default(int);
    /// <summary>
    /// Field 2 has key byte 0x10. reformType is an open int with no enum check here, so any value
    /// the caller sets goes onto the wire unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reformType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int reformType
    {
      get { return _reformType; }
      set { _reformType = value; }
    }
    /// <summary>
    /// Holds fields the decoder met whose numbers match no ProtoMember here. It stays null until
    /// such a field arrives or an extension is requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the store through the ref when
    /// createIfMissing is true; otherwise it returns what is already there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Reply to HeroGrowReformProtoBufRequest. It carries only an error record and the matching
/// request, with no updated mecha data.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowReformProtoBufResponse")]
  public class HeroGrowReformProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowReformProtoBufResponse() {}
    
    /// <summary>
    /// A nested message starts as null and stays null after decoding when field 1 is absent, so
    /// readers must check for null before touching errInfo members.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowReformProtoBufRequest _orgReqObj = null;
    /// <summary>
    /// Field 199 needs a two-byte key: (199 &lt;&lt; 3) | 2 = 1594, written as BA 0C and followed
    /// by the length-prefixed HeroGrowReformProtoBufRequest bytes. Numbers 2 to 198 are unused in
    /// this message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowReformProtoBufRequest))]
    public HeroGrowReformProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Reset carries only the target mecha id. Unlike the reform request it has no reformType field, so
/// a reset names no kind of reform.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowReformResetProtoBufRequest")]
  public class HeroGrowReformResetProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowReformResetProtoBufRequest() {}
    
    private int _targetMechaId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int targetMechaId
    {
      get { return _targetMechaId; }
      set { _targetMechaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Matches HeroGrowReformProtoBufResponse field for field, except that field 199 is typed as the
/// reset request.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowReformResetProtoBufResponse")]
  public class HeroGrowReformResetProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowReformResetProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowReformResetProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowReformResetProtoBufRequest))]
    public HeroGrowReformResetProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Names the mecha by mechaId where the reform messages use targetMechaId. Both are field 1
/// varints, so the same id produces identical wire bytes.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowSaveTrainPropertiesProtoBufRequest")]
  public class HeroGrowSaveTrainPropertiesProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowSaveTrainPropertiesProtoBufRequest() {}
    
    private int _mechaId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Unlike the other replies here, it has no errInfo field; field 1 holds the updated MechaInfo
/// instead.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowSaveTrainPropertiesProtoBufResponse")]
  public class HeroGrowSaveTrainPropertiesProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowSaveTrainPropertiesProtoBufResponse() {}
    
    /// <summary>
    /// MechaInfo is decoded as a length-prefixed sub-message. A null value after decoding means
    /// field 1 was absent.
    /// </summary>
    private MechaInfo _mechaInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(MechaInfo))]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// When present, this decodes into a full HeroGrowSaveTrainPropertiesProtoBufRequest, so its
    /// mechaId can be compared with the one inside mechaInfo.
    /// </summary>
    private HeroGrowSaveTrainPropertiesProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowSaveTrainPropertiesProtoBufRequest))]
    public HeroGrowSaveTrainPropertiesProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// This request's only field is a CommErrorInfo at field 1. With errInfo left null, the encoded
/// request is zero bytes long.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowSearchBlackCrystalMineProtoBufRequest")]
  public class HeroGrowSearchBlackCrystalMineProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowSearchBlackCrystalMineProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Uses the same two-field layout as the reform replies: errInfo at field 1 and the search request
/// at field 199.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowSearchBlackCrystalMineProtoBufResponse")]
  public class HeroGrowSearchBlackCrystalMineProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowSearchBlackCrystalMineProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowSearchBlackCrystalMineProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowSearchBlackCrystalMineProtoBufRequest))]
    public HeroGrowSearchBlackCrystalMineProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Names one skill on one mecha by both skillSeq and skillId and gives the level span from
/// fromLevel to toLevel. This class checks none of these values, so a toLevel below fromLevel is
/// encoded exactly as given.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowSkillLevelUpProtoBufRequest")]
  public class HeroGrowSkillLevelUpProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowSkillLevelUpProtoBufRequest() {}
    
    private int _mechaId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// skillSeq and skillId are separate fields, 2 and 3, so both must be set; either one left at 0
    /// is not sent.
    /// </summary>
    private int _skillSeq = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int skillSeq
    {
      get { return _skillSeq; }
      set { _skillSeq = value; }
    }
    private int _skillId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    /// <summary>
    /// fromLevel 3 and toLevel 4 encode as 20 03 28 04: the keys for fields 4 and 5, each followed
    /// by its value. A fromLevel of 0 is skipped as the default.
    /// </summary>
    private int _fromLevel = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fromLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int fromLevel
    {
      get { return _fromLevel; }
      set { _fromLevel = value; }
    }
    private int _toLevel = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"toLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int toLevel
    {
      get { return _toLevel; }
      set { _toLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Reply with the updated MechaSkillInfo plus two 64-bit counters. It has no errInfo field.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowSkillLevelUpProtoBufResponse")]
  public class HeroGrowSkillLevelUpProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowSkillLevelUpProtoBufResponse() {}
    
    /// <summary>
    /// MechaSkillInfo arrives as a length-prefixed sub-message. When field 1 is missing, the
    /// property stays null rather than becoming an empty object.
    /// </summary>
    private MechaSkillInfo _skillInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(MechaSkillInfo))]
    public MechaSkillInfo skillInfo
    {
      get { return _skillInfo; }
      set { _skillInfo = value; }
    }
    /// <summary>
    /// A long with TwosComplement is a plain 64-bit varint, so values up to 2^63 - 1 round-trip and
    /// 0 is not written.
    /// </summary>
    private long _skillPoint = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
    public long skillPoint
    {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }
    /// <summary>
    /// Another 64-bit varint. This class does no time conversion, so the unit is whatever the
    /// sender put there.
    /// </summary>
    private long _lastSkillPointCalcTimeLong = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastSkillPointCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastSkillPointCalcTimeLong
    {
      get { return _lastSkillPointCalcTimeLong; }
      set { _lastSkillPointCalcTimeLong = value; }
    }
    private HeroGrowSkillLevelUpProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowSkillLevelUpProtoBufRequest))]
    public HeroGrowSkillLevelUpProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Identifies the chip to remove by mechaId, skillSeq and chipId, which are varint fields 1 to 3.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowUnMountChipProtoBufRequest")]
  public class HeroGrowUnMountChipProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowUnMountChipProtoBufRequest() {}
    
    private int _mechaId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private int _skillSeq = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int skillSeq
    {
      get { return _skillSeq; }
      set { _skillSeq = value; }
    }
    private int _chipId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(int))]
    public int chipId
    {
      get { return _chipId; }
      set { _chipId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Field numbers run 3 then 2 in declaration order, and field 1 is unused. protobuf-net matches
/// fields by number, so reordering these declarations changes nothing on the wire, while changing a
/// number breaks compatibility with the peer.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowUnMountChipProtoBufResponse")]
  public class HeroGrowUnMountChipProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowUnMountChipProtoBufResponse() {}
    
    /// <summary>
    /// mechaInfo is field 3 here but field 1 in HeroGrowSaveTrainPropertiesProtoBufResponse.
    /// Reading one reply's bytes with the other's type would put MechaInfo data in the wrong place
    /// or into the extension store.
    /// </summary>
    private MechaInfo _mechaInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(MechaInfo))]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// skillChipInfo at field 2 is decoded independently of mechaInfo, so either, both or neither
    /// may be null after decoding.
    /// </summary>
    private MechaSkillChipInfo _skillChipInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillChipInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(MechaSkillChipInfo))]
    public MechaSkillChipInfo skillChipInfo
    {
      get { return _skillChipInfo; }
      set { _skillChipInfo = value; }
    }
    private HeroGrowUnMountChipProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowUnMountChipProtoBufRequest))]
    public HeroGrowUnMountChipProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Upload request with a CommErrorInfo at field 1 alongside the PlayerGuideInfo payload at field 2.
/// Leaving errInfo null keeps field 1 off the wire.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowUploadGuideInfoProtoBufRequest")]
  public class HeroGrowUploadGuideInfoProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowUploadGuideInfoProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private PlayerGuideInfo _playerGuideInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerGuideInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(PlayerGuideInfo))]
    public PlayerGuideInfo playerGuideInfo
    {
      get { return _playerGuideInfo; }
      set { _playerGuideInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// This reply holds only an error record and, at field 199, the upload request it answers.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowUploadGuideInfoProtoBufResponse")]
  public class HeroGrowUploadGuideInfoProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowUploadGuideInfoProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowUploadGuideInfoProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowUploadGuideInfoProtoBufRequest))]
    public HeroGrowUploadGuideInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Same layout as the guide upload: errInfo at field 1 and the PlayerGameSetting payload at field
/// 2, encoded as a length-prefixed nested message.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowUploadPlayerGameSettingProtoBufRequest")]
  public class HeroGrowUploadPlayerGameSettingProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowUploadPlayerGameSettingProtoBufRequest() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private PlayerGameSetting _playerGameSetting = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerGameSetting", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(PlayerGameSetting))]
    public PlayerGameSetting playerGameSetting
    {
      get { return _playerGameSetting; }
      set { _playerGameSetting = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowUploadPlayerGameSettingProtoBufResponse")]
  public class HeroGrowUploadPlayerGameSettingProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowUploadPlayerGameSettingProtoBufResponse() {}
    
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo))]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// Field 199 is typed as the setting-upload request. A decoded reply that includes it therefore
    /// holds a full copy of the PlayerGameSetting that was sent.
    /// </summary>
    private HeroGrowUploadPlayerGameSettingProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(default(HeroGrowUploadPlayerGameSettingProtoBufRequest))]
    public HeroGrowUploadPlayerGameSettingProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
