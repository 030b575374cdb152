/*
 * Holds one row of drop data as a protobuf-net contract: the randomGiftpackId key, rewardName, the
 * counters cycleCount, dropCount and randNum, ten slots each made of an item, num and dropProb
 * value, and three bookkeeping values. Each value sits in a private backing field behind a plain
 * get/set property, so the class holds no logic; the ProtoMember attributes alone decide the wire
 * layout. Tags 1 to 5 hold the key, name and counters, and the ten slots follow in threes from tag
 * 6 to tag 35. The bookkeeping values are far off at tags 189 to 191. Compiler warnings for
 * missing XML docs, obsolete members, CLS attributes and naming rules are turned off for the file
 * and restored at its end.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TdropDrop4Proto")]
    public partial class TdropDrop4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create an empty instance before it
    /// fills it from the stream; any member whose tag is absent keeps its field initializer.
    /// </summary>
    public TdropDrop4Proto() {}
    /// <summary>
    /// Has no initializer, so it starts at 0 by language rule; it also has no DefaultValue, because
    /// tag 1 is required and is written even when the id is 0.
    /// </summary>
    private int _randomGiftpackId;
    /// <summary>
    /// Starts as string.Empty to match the DefaultValue("") on rewardName, so an instance whose
    /// name was never set writes no tag 2.
    /// </summary>
    private string _rewardName = string.Empty;
    /// <summary>
    /// Each default(int) initializer from here on equals the DefaultValue attribute on its
    /// property; protobuf-net leaves out a non-required member whose value equals its DefaultValue,
    /// so a zero here costs no bytes on the wire.
    /// </summary>
    private int _cycleCount = default(int);
    private int _dropCount = default(int);
    private int _randNum = default(int);
    /// <summary>
    /// Slot k (1 to 10) is stored as itemK, numK and dropProbK, which take tags 3k+3, 3k+4 and
    /// 3k+5: slot 1 uses 6, 7 and 8, and slot 10 uses 33, 34 and 35.
    /// </summary>
    private int _item1 = default(int);
    private int _num1 = default(int);
    private int _dropProb1 = default(int);
    private int _item2 = default(int);
    private int _num2 = default(int);
    private int _dropProb2 = default(int);
    private int _item3 = default(int);
    private int _num3 = default(int);
    private int _dropProb3 = default(int);
    private int _item4 = default(int);
    private int _num4 = default(int);
    private int _dropProb4 = default(int);
    private int _item5 = default(int);
    private int _num5 = default(int);
    private int _dropProb5 = default(int);
    private int _item6 = default(int);
    private int _num6 = default(int);
    private int _dropProb6 = default(int);
    private int _item7 = default(int);
    private int _num7 = default(int);
    private int _dropProb7 = default(int);
    private int _item8 = default(int);
    private int _num8 = default(int);
    private int _dropProb8 = default(int);
    private int _item9 = default(int);
    private int _num9 = default(int);
    private int _dropProb9 = default(int);
    private int _item10 = default(int);
    private int _num10 = default(int);
    private int _dropProb10 = default(int);
    /// <summary>
    /// These two longs and _del_flag go out under tags 189 to 191, apart from the 1 to 35 block
    /// that holds the row data.
    /// </summary>
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Holds fields read from the stream whose tags match no member here, so protobuf-net can write
    /// them back out when this object is serialized again; it stays null until GetExtensionObject
    /// is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With wire type 0 the key for tag 189 is 189 &lt;&lt; 3 = 1512, which needs two varint bytes,
    /// as do tags 16 and up; tags 1 to 15 fit their key in one byte.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    /// <summary>
    /// Same form as added_time_long: a long sent as a varint and skipped when it is 0, because it
    /// then equals DefaultValue(0L).
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// Any int is accepted here; 0 equals the DefaultValue and is not written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 1 even when the id is 0, so every serialized
    /// row carries its key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"randomGiftpackId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randomGiftpackId
    {
      get { return _randomGiftpackId; }
      set { _randomGiftpackId = value; }
    }
    /// <summary>
    /// DataFormat.Default sends a string as a length-prefixed UTF-8 value; an empty name equals the
    /// DefaultValue and is left out.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rewardName
    {
      get { return _rewardName; }
      set { _rewardName = value; }
    }
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 0 to 127 take one byte, but a negative
    /// value is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cycleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cycleCount
    {
      get { return _cycleCount; }
      set { _cycleCount = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dropCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropCount
    {
      get { return _dropCount; }
      set { _dropCount = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"randNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int randNum
    {
      get { return _randNum; }
      set { _randNum = value; }
    }
    /// <summary>
    /// The three values of a slot are set and read independently; no member here ties them
    /// together, so callers must keep a slot's item, num and dropProb in step.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"item1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item1
    {
      get { return _item1; }
      set { _item1 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num1
    {
      get { return _num1; }
      set { _num1 = value; }
    }
    /// <summary>
    /// Tag 8 is 3×1+5; as with every slot member, a zero value is left off the wire and the field
    /// keeps its 0 initializer on read, so a reader cannot tell a sent 0 from a missing one.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dropProb1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb1
    {
      get { return _dropProb1; }
      set { _dropProb1 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"item2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item2
    {
      get { return _item2; }
      set { _item2 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num2
    {
      get { return _num2; }
      set { _num2 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dropProb2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb2
    {
      get { return _dropProb2; }
      set { _dropProb2 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"item3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item3
    {
      get { return _item3; }
      set { _item3 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num3
    {
      get { return _num3; }
      set { _num3 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"dropProb3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb3
    {
      get { return _dropProb3; }
      set { _dropProb3 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"item4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item4
    {
      get { return _item4; }
      set { _item4 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"num4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num4
    {
      get { return _num4; }
      set { _num4 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"dropProb4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb4
    {
      get { return _dropProb4; }
      set { _dropProb4 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"item5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item5
    {
      get { return _item5; }
      set { _item5 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"num5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num5
    {
      get { return _num5; }
      set { _num5 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dropProb5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb5
    {
      get { return _dropProb5; }
      set { _dropProb5 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"item6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item6
    {
      get { return _item6; }
      set { _item6 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"num6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num6
    {
      get { return _num6; }
      set { _num6 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"dropProb6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb6
    {
      get { return _dropProb6; }
      set { _dropProb6 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"item7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item7
    {
      get { return _item7; }
      set { _item7 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"num7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num7
    {
      get { return _num7; }
      set { _num7 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"dropProb7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb7
    {
      get { return _dropProb7; }
      set { _dropProb7 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"item8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item8
    {
      get { return _item8; }
      set { _item8 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"num8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num8
    {
      get { return _num8; }
      set { _num8 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"dropProb8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb8
    {
      get { return _dropProb8; }
      set { _dropProb8 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"item9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item9
    {
      get { return _item9; }
      set { _item9 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"num9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num9
    {
      get { return _num9; }
      set { _num9 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"dropProb9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb9
    {
      get { return _dropProb9; }
      set { _dropProb9 = value; }
    }
    /// <summary>
    /// Tag 33 for item10, then 34 and 35 below, closes the unbroken run of slot tags that began at
    /// 6.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"item10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int item10
    {
      get { return _item10; }
      set { _item10 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"num10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int num10
    {
      get { return _num10; }
      set { _num10 = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"dropProb10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dropProb10
    {
      get { return _dropProb10; }
      set { _dropProb10 = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation through which protobuf-net reaches extensionObject;
    /// Extensible.GetExtensionObject creates the object through the ref only when createIfMissing
    /// is true, and otherwise may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
