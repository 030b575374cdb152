/*
 * Holds one record of per-boss coefficient values as a protobuf-net contract. It carries a
 * required integer key, a boss id and name, three integer coefficients, a float, two long values
 * and an integer flag. protobuf-net matches fields by the tag numbers in the attributes, not by
 * declaration order, so those numbers are the wire contract and must not be reused or renumbered.
 * Each optional field whose value equals its declared default is left off the wire and reads back
 * as that default, so zero and "never set" look the same. Tags the reader does not recognise are
 * kept in the extension object and written again on reserialization.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossAibosscoefficient4Proto")]
  public partial class TimbigbossAibosscoefficient4Proto : global::ProtoBuf.IExtensible
  {
    public TimbigbossAibosscoefficient4Proto() {}
    /// <summary>
    /// Required (tag 1), so it is written even when zero. As a TwosComplement varint, a negative id
    /// takes ten bytes on the wire.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _bossId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    /// <summary>
    /// Starts as an empty string, and an empty name matches the "" default, so it is not written. A
    /// null assigned here is skipped as well, so after a round trip it reads back as the empty
    /// string set by this initializer.
    /// </summary>
    private string _bossName = string.Empty;
    /// <summary>
    /// Tag 7 is declared between tags 2 and 3. protobuf-net writes members in tag order, so moving
    /// this member in the source changes nothing on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bossName
    {
      get { return _bossName; }
      set { _bossName = value; }
    }
    /// <summary>
    /// Worked example: a value of 300 is written as one key byte (0x18 for tag 3, varint) plus two
    /// varint bytes, three bytes in all. A value of 0 is skipped entirely.
    /// </summary>
    private int _hpCoefficient = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hpCoefficient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hpCoefficient
    {
      get { return _hpCoefficient; }
      set { _hpCoefficient = value; }
    }
    private int _wugongCoefficient = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wugongCoefficient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wugongCoefficient
    {
      get { return _wugongCoefficient; }
      set { _wugongCoefficient = value; }
    }
    private int _nenggongCoefficient = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nenggongCoefficient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nenggongCoefficient
    {
      get { return _nenggongCoefficient; }
      set { _nenggongCoefficient = value; }
    }
    /// <summary>
    /// FixedSize writes the float as four raw bytes after the key, so every nonzero value costs
    /// five bytes whatever its magnitude.
    /// </summary>
    private float _aiReplyMp = default(float);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"aiReplyMp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float aiReplyMp
    {
      get { return _aiReplyMp; }
      set { _aiReplyMp = value; }
    }
    /// <summary>
    /// Tag 189 is above 15, so its key needs two bytes: 189 shifted left by three is 1512, which is
    /// a two-byte varint.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Follows the skip-on-zero rule, so a record whose value is 0 carries no field 191 at all.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Backing store for unknown fields. It stays null until protobuf-net asks for it with
    /// createIfMissing set, so records without unknown fields allocate nothing here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
