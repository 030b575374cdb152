/*
 * Describes one team-raid minion setup as a flat record: an id and a type, a user level, a list of
 * mecha ids, mecha level, star and crystal values, eight equipment slots, three further equipment
 * values, and the shared sync fields at tags 189 to 191. Each value lives in a private backing
 * field behind a get/set pair, except the mecha id list, which has only a getter. The slots are
 * separate integers rather than a collection, so any code that walks them has to name equip1
 * through equip8 one by one.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"TteamraidTminions4Proto")]
  public partial class TteamraidTminions4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    private int _type;

    private int _userLevel;
    /// <summary>
    /// Created once and readonly, so mechaId is never null and callers add or clear ids in place;
    /// the property offers no way to replace the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mechaId = new global::System.Collections.Generic.List<int>();
    private int _mechaLevel;
    private int _mechaStar;
    private int _mechaCrystal;

    private int _equip1;
    private int _equip2;
    private int _equip3;
    private int _equip4;
    private int _equip5;
    private int _equip6;
    private int _equip7;
    private int _equip8;

    private int _equipPinji;
    private int _equipLevel;
    private int _equipStar;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Required, so protobuf-net writes id on every save, even when it is zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Optional with a default of zero, so a type of 0 is left off the wire and reads back as 0
    /// when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// DefaultValue(default(int)) declares zero as the default for these ints, matching what the
    /// backing field holds before any set, so an untouched level, star or slot reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"userLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int userLevel
    {
      get { return _userLevel; }
      set { _userLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(4, Name = @"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mechaId
    {
      get { return _mechaId; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mechaLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaLevel
    {
      get { return _mechaLevel; }
      set { _mechaLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mechaStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaStar
    {
      get { return _mechaStar; }
      set { _mechaStar = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mechaCrystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mechaCrystal
    {
      get { return _mechaCrystal; }
      set { _mechaCrystal = value; }
    }

    /// <summary>
    /// Eight independent slot values with no shared validation; a slot that holds 0 matches its
    /// declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"equip1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip1
    {
      get { return _equip1; }
      set { _equip1 = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"equip2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip2
    {
      get { return _equip2; }
      set { _equip2 = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"equip3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip3
    {
      get { return _equip3; }
      set { _equip3 = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"equip4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip4
    {
      get { return _equip4; }
      set { _equip4 = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"equip5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip5
    {
      get { return _equip5; }
      set { _equip5 = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"equip6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip6
    {
      get { return _equip6; }
      set { _equip6 = value; }
    }
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"equip7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip7
    {
      get { return _equip7; }
      set { _equip7 = value; }
    }
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"equip8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip8
    {
      get { return _equip8; }
      set { _equip8 = value; }
    }

    /// <summary>
    /// Unlike the numbered slots, these three are not tied to a slot index; each is a plain int
    /// that defaults to zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"equipPinji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipPinji
    {
      get { return _equipPinji; }
      set { _equipPinji = value; }
    }
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"equipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipLevel
    {
      get { return _equipLevel; }
      set { _equipLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"equipStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipStar
    {
      get { return _equipStar; }
      set { _equipStar = value; }
    }
    /// <summary>
    /// Tags 189 to 191 match those in the task-type record, so the sync fields sit at the same
    /// numbers in both messages and stay clear of the low tags used for record data.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Keeps fields read from the input that this contract does not declare, so writing the object
    /// back out preserves them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
