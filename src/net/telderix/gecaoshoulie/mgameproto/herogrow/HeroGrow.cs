/*
 * Defines the wire messages that the hero-growth screens exchange with the server, with one
 * request class and one response class per operation, all serialized by protobuf-net. Requests
 * carry small integer identifiers or lists of them. Responses carry the resulting hero state as
 * MechaInfo or related objects, and the black crystal messages carry an errInfo instead. Every
 * response nests its paired request at field 199, so the receiver must pick the response class
 * that matches the request it sent, because the bytes do not name the type. Each class also
 * implements IExtensible, so fields that no member declares are kept on read rather than dropped.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow {
  /// <summary>
  /// Request to raise one skill chip of one hero. The Name in ProtoContract sets the message name
  /// used when a .proto schema is generated from this type, independent of the C# class name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowChipLevelUpProtoBufRequest")]
  public class HeroGrowChipLevelUpProtoBufRequest : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Zero is both the C# default and the declared default, so an unset hero id and an explicit 0
    /// look the same after a round trip.
    /// </summary>
    private int _mechaId;
    /// <summary>
    /// Field 1 is encoded as a plain varint: key byte 0x08 ((1 &lt;&lt; 3) | 0), then the value, so
    /// mechaId = 5 encodes as 08 05. A negative id would take ten value bytes, because
    /// TwosComplement does not zigzag. With DefaultValue 0, protobuf-net skips the field entirely
    /// when the value is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private int _skillSeq;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillSeq {
      get { return _skillSeq; }
      set { _skillSeq = value; }
    }
    private int _chipId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chipId {
      get { return _chipId; }
      set { _chipId = value; }
    }
    /// <summary>
    /// Paired with toLevel to describe a range of chip levels. This class does not check that
    /// fromLevel is below toLevel, and it accepts equal or reversed values as given.
    /// </summary>
    private int _fromLevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fromLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fromLevel {
      get { return _fromLevel; }
      set { _fromLevel = value; }
    }
    private int _toLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"toLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int toLevel {
      get { return _toLevel; }
      set { _toLevel = value; }
    }
    /// <summary>
    /// Storage for wire fields that no ProtoMember in this class claims. It stays null until
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference. The ref
    /// argument lets Extensible create the extension object and store it in the field in one call.
    /// With createIfMissing false it returns whatever is stored, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Carries the hero and chip state after a level-up and is paired by type with
  /// HeroGrowChipLevelUpProtoBufRequest through orgReqObj.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowChipLevelUpProtoBufResponse")]
  public class HeroGrowChipLevelUpProtoBufResponse : global::ProtoBuf.IExtensible {
    private MechaInfo _mechaInfo;
    /// <summary>
    /// Field 3 is a length-delimited sub-message: key byte 0x1A ((3 &lt;&lt; 3) | 2), then a
    /// length, then the encoded MechaInfo. A null value is not written, so a response without hero
    /// data arrives with mechaInfo null, not as an empty object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaInfo mechaInfo {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// Stays null unless the sender assigns chip data, so readers must check it for null just like
    /// mechaInfo.
    /// </summary>
    private MechaSkillChipInfo _skillChipInfo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillChipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaSkillChipInfo skillChipInfo {
      get { return _skillChipInfo; }
      set { _skillChipInfo = value; }
    }
    private HeroGrowChipLevelUpProtoBufRequest _orgReqObj;
    /// <summary>
    /// Field 199 needs a two-byte key: (199 &lt;&lt; 3) | 2 = 1594, written as the varint BA 0C,
    /// whereas field numbers 1 to 15 fit in one byte. The nested request is a full
    /// HeroGrowChipLevelUpProtoBufRequest, so its own fields are encoded inside this message's
    /// length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowChipLevelUpProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// ProtoContractAttribute here and ProtoContract above name the same attribute class. C# lets the
  /// Attribute suffix be dropped, so the two spellings behave identically, and the same holds for
  /// ProtoMemberAttribute.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowChipMixProtoBufRequest")]
  public class HeroGrowChipMixProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _mechaId;
    /// <summary>
    /// Uses the same field number and encoding as the level-up request's mechaId, so both requests
    /// carry the hero id identically.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private int _skillSeq;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillSeq {
      get { return _skillSeq; }
      set { _skillSeq = value; }
    }
    private int _chipId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chipId {
      get { return _chipId; }
      set { _chipId = value; }
    }
    /// <summary>
    /// A chip index of 0 cannot be told apart from an unset index, because 0 is the declared
    /// default.
    /// </summary>
    private int _chipIndex;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chipIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chipIndex {
      get { return _chipIndex; }
      set { _chipIndex = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same shape as the level-up response, but orgReqObj is typed to the mix request. Deserializing
  /// with the wrong response class still reads field 199, since both nested requests put mechaId at
  /// field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowChipMixProtoBufResponse")]
  public class HeroGrowChipMixProtoBufResponse : global::ProtoBuf.IExtensible {
    private MechaInfo _mechaInfo;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaInfo mechaInfo {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    private MechaSkillChipInfo _skillChipInfo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillChipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaSkillChipInfo skillChipInfo {
      get { return _skillChipInfo; }
      set { _skillChipInfo = value; }
    }
    private HeroGrowChipMixProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowChipMixProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Enchant request naming a hero, a crystal, a list of backpack entries and an integer type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowCrystalEnchantProtoBufRequest")]
  public class HeroGrowCrystalEnchantProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _mechaId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private int _crystalId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crystalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int crystalId {
      get { return _crystalId; }
      set { _crystalId = value; }
    }
    /// <summary>
    /// Read-only and created with the object, so it is never null and starts empty. Callers fill it
    /// with Add or AddRange rather than assigning a new list, and an empty list is a valid value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _backpackItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
    [global::ProtoBuf.ProtoMember(3, Name=@"backpackItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> backpackItems {
      get { return _backpackItems; }
    }
  
    private int _type;
    /// <summary>
    /// Field 4 is a varint with key byte 0x20 ((4 &lt;&lt; 3) | 0), so type = 2 encodes as 20 02. A
    /// type of 0 is omitted because it equals the declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Enchant result holding only the hero state and the echoed request. The backpack entries the
  /// request sent come back only inside orgReqObj.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowCrystalEnchantProtoBufResponse")]
  public class HeroGrowCrystalEnchantProtoBufResponse : global::ProtoBuf.IExtensible {
    private MechaInfo _mechaInfo;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaInfo mechaInfo {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    private HeroGrowCrystalEnchantProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowCrystalEnchantProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Advance request identified by the hero id alone. A mechaId of 0 is not written, so such a
  /// request encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowCrystalGoAdvanceProtoBufRequest")]
  public class HeroGrowCrystalGoAdvanceProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _mechaId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Advance result that, besides the hero state, holds a DroppedPack in returnItem.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowCrystalGoAdvanceProtoBufResponse")]
  public class HeroGrowCrystalGoAdvanceProtoBufResponse : global::ProtoBuf.IExtensible {
    private MechaInfo _mechaInfo;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaInfo mechaInfo {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// Typed from the backpack namespace. It stays null unless the sender assigns a DroppedPack, so
    /// readers must check it before use.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _returnItem;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"returnItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack returnItem {
      get { return _returnItem; }
      set { _returnItem = value; }
    }
    private HeroGrowCrystalGoAdvanceProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowCrystalGoAdvanceProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Mount request made of one hero id plus any number of crystal ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowCrystalMountProtoBufRequest")]
  public class HeroGrowCrystalMountProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _mechaId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// Never null and starts empty. Order and duplicates are whatever the caller adds, since
    /// List&lt;int&gt; enforces neither.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _crystalIds = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"crystalIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> crystalIds {
      get { return _crystalIds; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowCrystalMountProtoBufResponse")]
  public class HeroGrowCrystalMountProtoBufResponse : global::ProtoBuf.IExtensible {
    private MechaInfo _mechaInfo;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaInfo mechaInfo {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    private HeroGrowCrystalMountProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowCrystalMountProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Dig request carrying only digType; unlike the hero requests, it has no mechaId.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowDigBlackCrystalMineProtoBufRequest")]
  public class HeroGrowDigBlackCrystalMineProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _digType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"digType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int digType {
      get { return _digType; }
      set { _digType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Dig result that reports errInfo at field 1 instead of hero data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowDigBlackCrystalMineProtoBufResponse")]
  public class HeroGrowDigBlackCrystalMineProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
    /// <summary>
    /// Key byte 0x0A ((1 &lt;&lt; 3) | 2) is followed by the length of the encoded CommErrorInfo. A
    /// null errInfo is not written, so the receiver sees the property left null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowDigBlackCrystalMineProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowDigBlackCrystalMineProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request that declares errInfo at field 1 with the same encoding as the responses' errInfo.
  /// When errInfo is left null, the request encodes to no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetBlackCrystalInfoProtoBufRequest")]
  public class HeroGrowGetBlackCrystalInfoProtoBufRequest : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs errInfo at field 1 with the echoed request at 199, the same layout as the dig response
  /// but with a different nested type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetBlackCrystalInfoProtoBufResponse")]
  public class HeroGrowGetBlackCrystalInfoProtoBufResponse : global::ProtoBuf.IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    private HeroGrowGetBlackCrystalInfoProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowGetBlackCrystalInfoProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no fields of its own, so a fresh instance serializes to zero bytes; only extension data
  /// read from the wire would add any.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetHeroListProtoBufRequest")]
  public class HeroGrowGetHeroListProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Hero list result holding all heroes, one leader record, resonance condition records and
  /// initial fight values, along with the echoed empty request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetHeroListProtoBufResponse")]
  public class HeroGrowGetHeroListProtoBufResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null and empty until filled, with one MechaInfo per entry in the order added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MechaInfo> _mechas = new global::System.Collections.Generic.List<MechaInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MechaInfo> mechas {
      get { return _mechas; }
    }
  
    /// <summary>
    /// A single object rather than a list, and null until assigned.
    /// </summary>
    private MechaLeaderInfo _leaderInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"leaderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaLeaderInfo leaderInfo {
      get { return _leaderInfo; }
      set { _leaderInfo = value; }
    }
    /// <summary>
    /// Created together with the response, like mechas, so readers can iterate it without a null
    /// check even when nothing was added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MechaResonantActivedConditionInfo> _mechaResonantActivedConditions = new global::System.Collections.Generic.List<MechaResonantActivedConditionInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"mechaResonantActivedConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MechaResonantActivedConditionInfo> mechaResonantActivedConditions {
      get { return _mechaResonantActivedConditions; }
    }
  
    /// <summary>
    /// Holds IntLongMapEntry items, so its values are 64-bit. It starts empty and has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> _mechaInitFightValue = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry>();
    [global::ProtoBuf.ProtoMember(4, Name=@"mechaInitFightValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntLongMapEntry> mechaInitFightValue {
      get { return _mechaInitFightValue; }
    }
  
    private HeroGrowGetHeroListProtoBufRequest _orgReqObj;
    /// <summary>
    /// Even the empty nested request costs bytes when non-null: the two-byte key BA 0C plus a zero
    /// length byte, three bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowGetHeroListProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has no fields, like the hero list request, and encodes to zero bytes unless extension data is
  /// attached.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetPlayerActivityProtoBufRequest")]
  public class HeroGrowGetPlayerActivityProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Activity result wrapping one PlayerActivityArray, which is null until assigned.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetPlayerActivityProtoBufResponse")]
  public class HeroGrowGetPlayerActivityProtoBufResponse : global::ProtoBuf.IExtensible {
    private PlayerActivityArray _playerActivityInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerActivityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerActivityArray playerActivityInfo {
      get { return _playerActivityInfo; }
      set { _playerActivityInfo = value; }
    }
    private HeroGrowGetPlayerActivityProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowGetPlayerActivityProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Empty request; nothing in it selects a hero or filters the result.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetSkillPointInfoProtoBufRequest")]
  public class HeroGrowGetSkillPointInfoProtoBufRequest : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Skill point result with a 64-bit point count and a 64-bit value from the last point
  /// calculation.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetSkillPointInfoProtoBufResponse")]
  public class HeroGrowGetSkillPointInfoProtoBufResponse : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Declared as long rather than int, so counts above 2147483647 fit; 0 is the default.
    /// </summary>
    private long _skillPoint;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long skillPoint {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }
    /// <summary>
    /// Stored as a raw long with no conversion in this class. Any interpretation as a time happens
    /// in the code that reads it.
    /// </summary>
    private long _lastSkillPointCalcTimeLong;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastSkillPointCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastSkillPointCalcTimeLong {
      get { return _lastSkillPointCalcTimeLong; }
      set { _lastSkillPointCalcTimeLong = value; }
    }
    private HeroGrowGetSkillPointInfoProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowGetSkillPointInfoProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Train info request naming one hero by field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetTrainInfoProtoBufRequest")]
  public class HeroGrowGetTrainInfoProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _mechaId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGetTrainInfoProtoBufResponse")]
  public class HeroGrowGetTrainInfoProtoBufResponse : global::ProtoBuf.IExtensible {
    private MechaInfo _mechaInfo;
    /// <summary>
    /// Unlike the other hero responses, mechaInfo sits at field 1 here, with key byte 0x0A. Code
    /// that copies field numbers between these classes must not assume field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MechaInfo mechaInfo {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    private HeroGrowGetTrainInfoProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMemberAttribute(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public HeroGrowGetTrainInfoProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request to give up trained properties for one hero, encoded like the train info request: field
  /// 1 as a varint, omitted when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"HeroGrowGiveUpTrainPropertiesProtoBufRequest")]
  public class HeroGrowGiveUpTrainPropertiesProtoBufRequest : global::ProtoBuf.IExtensible {
    private int _mechaId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaId {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
