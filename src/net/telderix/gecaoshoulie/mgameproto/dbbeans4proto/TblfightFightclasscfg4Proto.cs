/*
 * Holds one row of fight class settings as a protobuf-net contract; the Array and DataPage types
 * below wrap it in lists and pages. Every property is a plain backing field with get/set and no
 * checks, and protobuf-net matches members by tag number. Optional members whose value equals
 * their DefaultValue are not written, and a receiver that finds them absent keeps the field
 * initializer, so 0 and "" round-trip without being sent. Fields with tags this contract does not
 * declare are kept in the extension object rather than dropped.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TblfightFightclasscfg4Proto")]
  public class TblfightFightclasscfg4Proto : global::ProtoBuf.IExtensible {
    public TblfightFightclasscfg4Proto() {}

    /// <summary>
    /// IsRequired = true, so id is always written, even when it is 0; it has no initializer, so a
    /// new record starts at 0.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Starts as "" to match DefaultValue(""), so an unset name reads as empty rather than null and
    /// is not put on the wire; the setter accepts null without complaint.
    /// </summary>
    private string _pkFightClassName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pkFightClassName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pkFightClassName {
      get { return _pkFightClassName; }
      set { _pkFightClassName = value; }
    }

    /// <summary>
    /// This int and the other ints through fightInMaxcount are TwosComplement varints: values 0 to
    /// 127 take one byte, and any negative value takes ten. Each defaults to 0, and a 0 is never
    /// sent.
    /// </summary>
    private int _forceUseSimplePkEffect = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"forceUseSimplePkEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int forceUseSimplePkEffect {
      get { return _forceUseSimplePkEffect; }
      set { _forceUseSimplePkEffect = value; }
    }

    private int _useSimplePkEffectByLowMobile = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"useSimplePkEffectByLowMobile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int useSimplePkEffectByLowMobile {
      get { return _useSimplePkEffectByLowMobile; }
      set { _useSimplePkEffectByLowMobile = value; }
    }

    private int _enableShield = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"enableShield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enableShield {
      get { return _enableShield; }
      set { _enableShield = value; }
    }

    private int _enableBigSkillMianshang = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"enableBigSkillMianshang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enableBigSkillMianshang {
      get { return _enableBigSkillMianshang; }
      set { _enableBigSkillMianshang = value; }
    }

    private int _ispvp = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"ispvp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ispvp {
      get { return _ispvp; }
      set { _ispvp = value; }
    }

    /// <summary>
    /// Declared between tags 7 and 8 but carries tag 14. protobuf-net goes by tag, not by position,
    /// so moving this declaration changes nothing on the wire. Changing the number would break
    /// peers that still use 14.
    /// </summary>
    private int _enableassisskill = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"enableassisskill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enableassisskill {
      get { return _enableassisskill; }
      set { _enableassisskill = value; }
    }

    private int _enablehpmpfly = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"enablehpmpfly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enablehpmpfly {
      get { return _enablehpmpfly; }
      set { _enablehpmpfly = value; }
    }

    private int _enablefightvalueplus = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"enablefightvalueplus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enablefightvalueplus {
      get { return _enablefightvalueplus; }
      set { _enablefightvalueplus = value; }
    }

    private int _enablegabolsuodi = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"enablegabolsuodi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enablegabolsuodi {
      get { return _enablegabolsuodi; }
      set { _enablegabolsuodi = value; }
    }

    private int _enablehuntingmecha = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"enablehuntingmecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enablehuntingmecha {
      get { return _enablehuntingmecha; }
      set { _enablehuntingmecha = value; }
    }

    private int _recordAutoFightInfo = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"recordAutoFightInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recordAutoFightInfo {
      get { return _recordAutoFightInfo; }
      set { _recordAutoFightInfo = value; }
    }

    /// <summary>
    /// Nothing in the record bounds this value; any int, including 0 or a negative, is stored and
    /// sent as given.
    /// </summary>
    private int _fightInMaxcount = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"fightInMaxcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightInMaxcount {
      get { return _fightInMaxcount; }
      set { _fightInMaxcount = value; }
    }

    /// <summary>
    /// Tags 189 to 191 are also used by TblfightFightdata4Proto for the same three fields. They sit
    /// well above this table's own tags 1 to 14, so new columns can take lower tags without
    /// clashing. The long is stored as given, and the record assigns it no unit or epoch.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// The record only carries del_flag; nothing here filters rows or reads its value.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject, and only when createIfMissing is true. It
    /// stores unrecognised tags on read and writes them back on serialize, so extra fields from a
    /// peer survive a round trip through this side.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion Designer generated code
