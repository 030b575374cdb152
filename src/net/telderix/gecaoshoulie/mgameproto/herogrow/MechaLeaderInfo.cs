/*
 * Public profile record for a player: identity fields, fight values, levels, timestamps, three
 * repeated lists of attribute, equipment-slot and equipment-resonance data, and tags 200 to 203
 * for the main mecha, VIP info, army group and title. protobuf-net reads and writes it by tag
 * number; property order and Name strings do not change the binary bytes. The parameterless
 * constructor lets the field initializers run before decoding, and that is what gives absent
 * fields their starting values.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MechaLeaderInfo")]
  public class MechaLeaderInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty body; every default comes from the field initializers, including sex, which starts at
    /// -1 rather than 0.
    /// </summary>
    public MechaLeaderInfo() {}
    
    private int _playerId = default(int);
    private string _nickName = string.Empty;
    private string _leaderAvatarUrl = string.Empty;
    /// <summary>
    /// Starts at -1, matching the DefaultValue on the property, so a profile with no sex field
    /// decodes to -1, while 0 is an ordinary value.
    /// </summary>
    private int _sex = -1;
    private long _regTime = default(long);
    private long _fightValue = default(long);
    private long _palyerTotalFightValue = default(long);
    private int _level = default(int);
    private int _playLevel = default(int);
    private long _lastUpdatedTime = default(long);
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _attrInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo> _equipSlots = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo>();
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipResonanceInfo> _equipResonances = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipResonanceInfo>();
    private int _mainMechaId = default(int);
    private PlayerVipInfo _vipInfo = null;
    private int _armyGroupId = default(int);
    private int _titleId = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string nickName
    {
      get { return _nickName; }
      set { _nickName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"leaderAvatarUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string leaderAvatarUrl
    {
      get { return _leaderAvatarUrl; }
      set { _leaderAvatarUrl = value; }
    }
    /// <summary>
    /// Because -1 is the declared default, a value of -1 is not written at all. Values 0 and 1 are
    /// written; 1, for example, becomes key 0x48 followed by 0x01. Any other negative value would
    /// take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(-1)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// Tagged 6 with DataFormat.Default. For a long, protobuf-net encodes Default as a varint,
    /// which gives the same bytes as TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"regTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long regTime
    {
      get { return _regTime; }
      set { _regTime = value; }
    }
    /// <summary>
    /// A long varint: a value of 2^40 needs 41 bits and so six bytes, and 0 is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long fightValue
    {
      get { return _fightValue; }
      set { _fightValue = value; }
    }
    /// <summary>
    /// Tag 26 is past 15, so its key takes two bytes (26&lt;&lt;3 = 208). Use the property name
    /// exactly as written; only the tag reaches the binary wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"palyerTotalFightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long palyerTotalFightValue
    {
      get { return _palyerTotalFightValue; }
      set { _palyerTotalFightValue = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"playLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int playLevel
    {
      get { return _playLevel; }
      set { _playLevel = value; }
    }
    /// <summary>
    /// A long varint like the fight values; this class fixes no unit or clock for it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// The three lists are readonly and created with the object, so they are never null. Decoding
    /// appends entries, and an empty list sends nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"attrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> attrInfos
    {
      get { return _attrInfos; }
    }
  
    [global::ProtoBuf.ProtoMember(15, Name=@"equipSlots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.MechaEquipSlotInfo> equipSlots
    {
      get { return _equipSlots; }
    }
  
    /// <summary>
    /// Tag 24 is also above 15, so each entry's key is two bytes: 24&lt;&lt;3|2 = 194.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, Name=@"equipResonances", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.equip.EquipResonanceInfo> equipResonances
    {
      get { return _equipResonances; }
    }
  
    /// <summary>
    /// Tags 200 to 203 sit in their own block, and each key takes two bytes, for example
    /// 200&lt;&lt;3 = 1600. A mainMechaId of 0 is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"mainMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mainMechaId
    {
      get { return _mainMechaId; }
      set { _mainMechaId = value; }
    }
    /// <summary>
    /// Stays null unless the message carries tag 201, so a reader must check it before reading VIP
    /// fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"vipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public PlayerVipInfo vipInfo
    {
      get { return _vipInfo; }
      set { _vipInfo = value; }
    }
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int armyGroupId
    {
      get { return _armyGroupId; }
      set { _armyGroupId = value; }
    }
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int titleId
    {
      get { return _titleId; }
      set { _titleId = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
