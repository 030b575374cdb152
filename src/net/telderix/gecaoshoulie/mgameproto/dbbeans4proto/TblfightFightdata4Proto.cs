/*
 * Holds one fight data row: a description, a key name, its value as text, a zone id, and the
 * shared added-time, update-time and del_flag fields. valueStr is only a string, so any parsing
 * into numbers happens outside this record. Optional members follow the same rule as the fight
 * class record: a value equal to its default is not sent, and a missing one reads back as its
 * initializer.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TblfightFightdata4Proto")]
  public class TblfightFightdata4Proto : global::ProtoBuf.IExtensible {
    public TblfightFightdata4Proto() {}

    /// <summary>
    /// Required, so it is written even when 0.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// confDesc, keyName and valueStr all start as "" to match DefaultValue(""). An empty string is
    /// not written, and an absent one reads back as "" rather than null.
    /// </summary>
    private string _confDesc = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"confDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string confDesc {
      get { return _confDesc; }
      set { _confDesc = value; }
    }

    private string _keyName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"keyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string keyName {
      get { return _keyName; }
      set { _keyName = value; }
    }

    /// <summary>
    /// Stores whatever text arrives and performs no conversion, so callers must parse it and decide
    /// for themselves what an empty string means.
    /// </summary>
    private string _valueStr = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"valueStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string valueStr {
      get { return _valueStr; }
      set { _valueStr = value; }
    }

    /// <summary>
    /// Defaults to 0, and a 0 is not sent, so at this level zone 0 cannot be told apart from a zone
    /// that was never set.
    /// </summary>
    private int _zoneid = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"zoneid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneid {
      get { return _zoneid; }
      set { _zoneid = value; }
    }

    /// <summary>
    /// Uses the same tags, 189 to 191, and the same defaults as TblfightFightclasscfg4Proto for
    /// added time, last update time and del_flag.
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

    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Stores unrecognised tags lazily and writes them back on serialize, so a peer's extra fields
    /// are not lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion Designer generated code
