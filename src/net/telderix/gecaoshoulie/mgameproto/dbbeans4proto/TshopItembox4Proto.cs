/*
 * Defines three protobuf-net message contracts that the serializer reads and writes by numeric
 * tag: a flat record, a list message holding any number of those records beside two long
 * timestamps, and a page message that wraps one list with three required integers. Nesting runs
 * one way only: a page holds at most one list, and the list holds records. No logic runs beyond
 * property storage. Encoding, defaults and unknown-field retention all come from the attributes
 * and the IExtensible hook on each class. Tags, not property names, identify fields on the wire,
 * so renaming a property leaves stored data readable while renumbering a tag does not.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  /// <summary>
  /// The contract name only labels the message. The wire format uses the member tags alone, which
  /// run 1 to 55 without gaps and then jump to 189–191, leaving 56–188 unused in this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopItembox4Proto")]
  public class TshopItembox4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net calls this parameterless constructor when it builds an instance during
    /// deserialization. The field initializers therefore run first, and any field absent from the
    /// stream keeps its initializer value, 0 or the empty string.
    /// </summary>
    public TshopItembox4Proto() {}
    
    /// <summary>
    /// Tag 1 is the only required member of this record, so it is written on every serialization
    /// even when it is 0. The optional members below are left out whenever they equal their
    /// declared default.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net omits it at 0 and a reader gets 0 back from
    /// the initializer; on the wire, 0 and absent cannot be told apart. The DefaultValue attribute
    /// and the initializer must stay equal. If they differed, an omitted field would read back as
    /// the initializer value, not as the value the writer assumed.
    /// </summary>
    private int _itemboxId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemboxId {
      get { return _itemboxId; }
      set { _itemboxId = value; }
    }
    /// <summary>
    /// Starts as the empty string to match its DefaultValue, so an empty name costs no bytes.
    /// Strings are length-prefixed UTF-8 in protobuf, and a null value is also skipped on write and
    /// reads back as the empty string.
    /// </summary>
    private string _itemboxName = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemboxName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemboxName {
      get { return _itemboxName; }
      set { _itemboxName = value; }
    }
    /// <summary>
    /// Tags 4 and 5 hold levelMini and levelMax. Nothing here checks that levelMini is not greater
    /// than levelMax, so their ordering is up to whoever fills the record.
    /// </summary>
    private int _levelMini = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"levelMini", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelMini {
      get { return _levelMini; }
      set { _levelMini = value; }
    }
    private int _levelMax = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelMax {
      get { return _levelMax; }
      set { _levelMax = value; }
    }
    /// <summary>
    /// Reward slots use five consecutive tags each, in the order prob, item, num, money, price, and
    /// slot k starts at tag 6 + 5 × (k − 1). Slot 1 therefore spans tags 6–10 and slot 10 spans
    /// 51–55. An unused slot is all zeros, which costs no bytes because every slot field is omitted
    /// at 0.
    /// </summary>
    private int _prob1 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prob1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob1 {
      get { return _prob1; }
      set { _prob1 = value; }
    }
    private int _item1 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"item1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item1 {
      get { return _item1; }
      set { _item1 = value; }
    }
    private int _num1 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num1 {
      get { return _num1; }
      set { _num1 = value; }
    }
    /// <summary>
    /// TwosComplement encodes an int as a plain varint. A value of 100 takes one byte and 300 takes
    /// two, but any negative value is sign-extended and always takes ten bytes, since ZigZag
    /// encoding is not used here.
    /// </summary>
    private int _money1 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"money1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money1 {
      get { return _money1; }
      set { _money1 = value; }
    }
    private int _price1 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"price1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price1 {
      get { return _price1; }
      set { _price1 = value; }
    }
    /// <summary>
    /// Slot 2 begins at 6 + 5 × 1 = 11, continuing the five-tag stride right after price1 at tag
    /// 10.
    /// </summary>
    private int _prob2 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"prob2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob2 {
      get { return _prob2; }
      set { _prob2 = value; }
    }
    private int _item2 = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"item2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item2 {
      get { return _item2; }
      set { _item2 = value; }
    }
    private int _num2 = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num2 {
      get { return _num2; }
      set { _num2 = value; }
    }
    private int _money2 = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"money2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money2 {
      get { return _money2; }
      set { _money2 = value; }
    }
    private int _price2 = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"price2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price2 {
      get { return _price2; }
      set { _price2 = value; }
    }
    /// <summary>
    /// Slot 3 begins at 6 + 5 × 2 = 16 for prob3 and ends with price3 at 20.
    /// </summary>
    private int _prob3 = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"prob3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob3 {
      get { return _prob3; }
      set { _prob3 = value; }
    }
    private int _item3 = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"item3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item3 {
      get { return _item3; }
      set { _item3 = value; }
    }
    private int _num3 = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num3 {
      get { return _num3; }
      set { _num3 = value; }
    }
    private int _money3 = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"money3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money3 {
      get { return _money3; }
      set { _money3 = value; }
    }
    private int _price3 = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"price3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price3 {
      get { return _price3; }
      set { _price3 = value; }
    }
    /// <summary>
    /// Slot 4 occupies tags 21–25. Inserting a field between slots would shift no existing tag,
    /// because each member names its number explicitly.
    /// </summary>
    private int _prob4 = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"prob4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob4 {
      get { return _prob4; }
      set { _prob4 = value; }
    }
    private int _item4 = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"item4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item4 {
      get { return _item4; }
      set { _item4 = value; }
    }
    private int _num4 = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"num4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num4 {
      get { return _num4; }
      set { _num4 = value; }
    }
    private int _money4 = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"money4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money4 {
      get { return _money4; }
      set { _money4 = value; }
    }
    private int _price4 = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"price4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price4 {
      get { return _price4; }
      set { _price4 = value; }
    }
    /// <summary>
    /// Slot 5 occupies tags 26–30, following the same stride.
    /// </summary>
    private int _prob5 = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"prob5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob5 {
      get { return _prob5; }
      set { _prob5 = value; }
    }
    private int _item5 = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"item5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item5 {
      get { return _item5; }
      set { _item5 = value; }
    }
    private int _num5 = default(int);
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"num5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num5 {
      get { return _num5; }
      set { _num5 = value; }
    }
    private int _money5 = default(int);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"money5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money5 {
      get { return _money5; }
      set { _money5 = value; }
    }
    private int _price5 = default(int);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"price5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price5 {
      get { return _price5; }
      set { _price5 = value; }
    }
    /// <summary>
    /// Slot 6 occupies tags 31–35.
    /// </summary>
    private int _prob6 = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"prob6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob6 {
      get { return _prob6; }
      set { _prob6 = value; }
    }
    private int _item6 = default(int);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"item6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item6 {
      get { return _item6; }
      set { _item6 = value; }
    }
    private int _num6 = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"num6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num6 {
      get { return _num6; }
      set { _num6 = value; }
    }
    private int _money6 = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"money6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money6 {
      get { return _money6; }
      set { _money6 = value; }
    }
    private int _price6 = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"price6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price6 {
      get { return _price6; }
      set { _price6 = value; }
    }
    /// <summary>
    /// Slot 7 occupies tags 36–40.
    /// </summary>
    private int _prob7 = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"prob7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob7 {
      get { return _prob7; }
      set { _prob7 = value; }
    }
    private int _item7 = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"item7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item7 {
      get { return _item7; }
      set { _item7 = value; }
    }
    private int _num7 = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"num7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num7 {
      get { return _num7; }
      set { _num7 = value; }
    }
    private int _money7 = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"money7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money7 {
      get { return _money7; }
      set { _money7 = value; }
    }
    private int _price7 = default(int);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"price7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price7 {
      get { return _price7; }
      set { _price7 = value; }
    }
    /// <summary>
    /// Slot 8 occupies tags 41–45.
    /// </summary>
    private int _prob8 = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"prob8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob8 {
      get { return _prob8; }
      set { _prob8 = value; }
    }
    private int _item8 = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"item8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item8 {
      get { return _item8; }
      set { _item8 = value; }
    }
    private int _num8 = default(int);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"num8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num8 {
      get { return _num8; }
      set { _num8 = value; }
    }
    private int _money8 = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"money8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money8 {
      get { return _money8; }
      set { _money8 = value; }
    }
    private int _price8 = default(int);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"price8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price8 {
      get { return _price8; }
      set { _price8 = value; }
    }
    /// <summary>
    /// Slot 9 occupies tags 46–50.
    /// </summary>
    private int _prob9 = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"prob9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob9 {
      get { return _prob9; }
      set { _prob9 = value; }
    }
    private int _item9 = default(int);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"item9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item9 {
      get { return _item9; }
      set { _item9 = value; }
    }
    private int _num9 = default(int);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"num9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num9 {
      get { return _num9; }
      set { _num9 = value; }
    }
    private int _money9 = default(int);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"money9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money9 {
      get { return _money9; }
      set { _money9 = value; }
    }
    private int _price9 = default(int);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"price9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price9 {
      get { return _price9; }
      set { _price9 = value; }
    }
    /// <summary>
    /// Slot 10, the last, occupies tags 51–55. Price10 at tag 55 is the highest tag before the jump
    /// to 189.
    /// </summary>
    private int _prob10 = default(int);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"prob10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prob10 {
      get { return _prob10; }
      set { _prob10 = value; }
    }
    private int _item10 = default(int);
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"item10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item10 {
      get { return _item10; }
      set { _item10 = value; }
    }
    private int _num10 = default(int);
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"num10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num10 {
      get { return _num10; }
      set { _num10 = value; }
    }
    private int _money10 = default(int);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"money10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money10 {
      get { return _money10; }
      set { _money10 = value; }
    }
    private int _price10 = default(int);
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"price10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price10 {
      get { return _price10; }
      set { _price10 = value; }
    }
    /// <summary>
    /// Tag 189 starts a separate block of three fields. As a long with TwosComplement it is a plain
    /// varint, and nothing in this class fixes the unit of the value.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    /// <summary>
    /// Tag 190 is stored and encoded exactly like added_time_long. Neither is set automatically by
    /// this class, so setting them is the caller's job.
    /// </summary>
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Tag 191 is an int omitted at 0. The class attaches no meaning to nonzero values, so any
    /// filtering on it happens wherever these records are read.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields whose tags this contract does not declare, which protobuf-net collects when
    /// reading. Serializing the same instance writes them back, so data with extra tags survives a
    /// read-write round trip. The explicit interface implementation keeps this off the public
    /// surface, and the helper creates the store only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The list message has one long at tag 1, the repeated records at tag 2 and another long at tag
  /// 8. Tags 3–7 are unused.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TshopItembox4ProtoArray")]
  public class TshopItembox4ProtoArray : global::ProtoBuf.IExtensible {
    public TshopItembox4ProtoArray() {}
    
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are independent fields, so writing one
    /// never changes the other. Both are omitted at 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so protobuf-net fills it by adding to the
    /// existing instance, and callers change it through Add, Clear and similar calls. Deserializing
    /// into an instance that already holds items appends to them rather than replacing them. Each
    /// element is written as its own length-delimited tag-2 entry, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TshopItembox4Proto> _tshopItemboxItems = new global::System.Collections.Generic.List<TshopItembox4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tshopItembox_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TshopItembox4Proto> tshopItemboxItems {
      get { return _tshopItemboxItems; }
    }
  
    /// <summary>
    /// Readers match fields by number, so the jump from tag 2 to tag 8 has no effect on decoding.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// This is the same per-instance unknown-field store as in the record class. It lets tags other
    /// than 1, 2 and 8 pass through a read-write round trip unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The page message has one optional list at tag 1 and three required ints at tags 2–4. The class
  /// derives nothing from these values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"TshopItembox4ProtoDataPage")]
  public class TshopItembox4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TshopItembox4ProtoDataPage() {}
    
    /// <summary>
    /// Starts null and has no DefaultValue, so a null list is not written. A page read from a
    /// stream without tag 1 keeps null, and readers must check it before reaching
    /// tshopItemboxArray.tshopItemboxItems. When present, the list is nested as a length-delimited
    /// sub-message.
    /// </summary>
    private TshopItembox4ProtoArray _tshopItemboxArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tshopItemboxArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TshopItembox4ProtoArray tshopItemboxArray {
      get { return _tshopItemboxArray; }
      set { _tshopItemboxArray = value; }
    }
    /// <summary>
    /// Required, so it is always written, including 0. None of the three required ints is checked
    /// against the number of records in the nested list.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    /// <summary>
    /// Accepts any int, including 0 and negative values. Nothing here validates it, so any
    /// arithmetic that divides by it must handle 0 on its own.
    /// </summary>
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    /// <summary>
    /// This class does not fix whether pageNo counts from 0 or 1. It is simply an int written under
    /// tag 4, even when 0.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// This is the same lazily created unknown-field store as in the other two classes, kept
    /// separately for each page instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
