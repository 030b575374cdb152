/*
 * Holds one row of rank data as a protobuf-net message: an int key, a name, two medal bounds, a
 * set of int reward and price values, two long time fields and an int flag. Each property only
 * wraps its field, and protobuf-net matches values to wire data by the ProtoMember tag numbers,
 * not by declaration order or name. Optional members equal to their DefaultValue are left out on
 * write and keep their initializer when absent on read. Unknown tags are kept in the extension
 * object. Compiler warnings 1591 and 0612 are off for the file and restored at its end.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossRanktable4Proto")]
  public class TimbigbossRanktable4Proto : global::ProtoBuf.IExtensible {
    public TimbigbossRanktable4Proto() {}
    
    /// <summary>
    /// rankId is the only required member in the class, so it is written on every serialization
    /// even when 0. The other members are written only when they differ from their default.
    /// </summary>
    private int _rankId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankId {
      get { return _rankId; }
      set { _rankId = value; }
    }

    /// <summary>
    /// Starts as empty rather than null, and DefaultValue("") means an empty name is not written.
    /// The setter stores whatever it is given without any check, including null.
    /// </summary>
    private string _rankName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rankName {
      get { return _rankName; }
      set { _rankName = value; }
    }

    /// <summary>
    /// The setter accepts any int, and nothing here keeps it at or below medalUpperLimit, so code
    /// that reads the pair must check the order itself.
    /// </summary>
    private int _medalLowerLimit = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"medalLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int medalLowerLimit {
      get { return _medalLowerLimit; }
      set { _medalLowerLimit = value; }
    }

    /// <summary>
    /// TwosComplement writes ints as plain varints, so a negative value takes ten bytes on the
    /// wire. A value of 0 takes none, because it matches the default and is skipped.
    /// </summary>
    private int _medalUpperLimit = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"medalUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int medalUpperLimit {
      get { return _medalUpperLimit; }
      set { _medalUpperLimit = value; }
    }

    private int _bossVictoryAward = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossVictoryAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossVictoryAward {
      get { return _bossVictoryAward; }
      set { _bossVictoryAward = value; }
    }

    private int _bossFailKillReward4 = default(int);
    /// <summary>
    /// The bossFailKillReward fields are declared in reverse of their tags: 4 is tag 10 and 1 is
    /// tag 7, with bossFailBasicReward at tag 6. Reordering the declarations is harmless, but
    /// changing a tag stops stored data from being read back into this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bossFailKillReward4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossFailKillReward4 {
      get { return _bossFailKillReward4; }
      set { _bossFailKillReward4 = value; }
    }

    private int _bossFailKillReward3 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bossFailKillReward3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossFailKillReward3 {
      get { return _bossFailKillReward3; }
      set { _bossFailKillReward3 = value; }
    }

    private int _bossFailKillReward2 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bossFailKillReward2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossFailKillReward2 {
      get { return _bossFailKillReward2; }
      set { _bossFailKillReward2 = value; }
    }

    private int _bossFailKillReward1 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossFailKillReward1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossFailKillReward1 {
      get { return _bossFailKillReward1; }
      set { _bossFailKillReward1 = value; }
    }

    private int _bossFailBasicReward = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossFailBasicReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossFailBasicReward {
      get { return _bossFailBasicReward; }
      set { _bossFailBasicReward = value; }
    }

    private int _peopleVictoryAward = default(int);
    /// <summary>
    /// The people reward fields use tags 11 to 16, in declaration order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"peopleVictoryAward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleVictoryAward {
      get { return _peopleVictoryAward; }
      set { _peopleVictoryAward = value; }
    }

    private int _peopleFailReward1 = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"peopleFailReward1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleFailReward1 {
      get { return _peopleFailReward1; }
      set { _peopleFailReward1 = value; }
    }

    private int _peopleFailReward2 = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"peopleFailReward2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleFailReward2 {
      get { return _peopleFailReward2; }
      set { _peopleFailReward2 = value; }
    }

    private int _peopleFailReward3 = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"peopleFailReward3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleFailReward3 {
      get { return _peopleFailReward3; }
      set { _peopleFailReward3 = value; }
    }

    private int _peopleFailReward4 = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"peopleFailReward4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleFailReward4 {
      get { return _peopleFailReward4; }
      set { _peopleFailReward4 = value; }
    }

    private int _peopleFailReward5 = default(int);
    /// <summary>
    /// Tag 16 is the first tag here that needs a two-byte field key. The key is the tag shifted
    /// left by three, with wire type 0, so tag 16 gives 128, which no longer fits in one varint
    /// byte. Tags 1 to 15 give keys up to 120 and take one byte each.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"peopleFailReward5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleFailReward5 {
      get { return _peopleFailReward5; }
      set { _peopleFailReward5 = value; }
    }

    private int _peopleDogfallReward = default(int);
    /// <summary>
    /// The Dogfall reward fields take tags 19 to 24, while the two double fields further down hold
    /// 17 and 18. Declaration order here therefore does not follow tag order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"peopleDogfallReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peopleDogfallReward {
      get { return _peopleDogfallReward; }
      set { _peopleDogfallReward = value; }
    }

    private int _bossDogfallReward0 = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bossDogfallReward0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossDogfallReward0 {
      get { return _bossDogfallReward0; }
      set { _bossDogfallReward0 = value; }
    }

    private int _bossDogfallReward1 = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"bossDogfallReward1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossDogfallReward1 {
      get { return _bossDogfallReward1; }
      set { _bossDogfallReward1 = value; }
    }

    private int _bossDogfallReward2 = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"bossDogfallReward2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossDogfallReward2 {
      get { return _bossDogfallReward2; }
      set { _bossDogfallReward2 = value; }
    }

    private int _bossDogfallReward3 = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"bossDogfallReward3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossDogfallReward3 {
      get { return _bossDogfallReward3; }
      set { _bossDogfallReward3 = value; }
    }

    private int _bossDogfallReward4 = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"bossDogfallReward4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossDogfallReward4 {
      get { return _bossDogfallReward4; }
      set { _bossDogfallReward4 = value; }
    }

    private int _doubleFreeNumber = default(int);
    /// <summary>
    /// doubleFreeNumber (tag 18) is declared before doublePrice (tag 17). Only the tag number ties
    /// each value to its wire data.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"doubleFreeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int doubleFreeNumber {
      get { return _doubleFreeNumber; }
      set { _doubleFreeNumber = value; }
    }

    private int _doublePrice = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"doublePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int doublePrice {
      get { return _doublePrice; }
      set { _doublePrice = value; }
    }

    private long _added_time_long = default(long);
    /// <summary>
    /// The three bookkeeping fields use tags 189 to 191. Tag 189 gives key 189 × 8 = 1512, which
    /// takes two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    private long _lastupdated_time_long = default(long);
    /// <summary>
    /// Nothing in the class sets this field or added_time_long. Both hold whatever long the caller
    /// assigns, and are 0 until then.
    /// </summary>
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    private int _del_flag = default(int);
    /// <summary>
    /// No set of allowed values is checked here. A value of 0 is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing true while reading a tag the
    /// class does not declare. It then holds those fields, so writing the object sends them out
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it can only be reached through an
    /// IExtensible reference. Extensible.GetExtensionObject creates the store in the ref field on
    /// first demand; otherwise it returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
