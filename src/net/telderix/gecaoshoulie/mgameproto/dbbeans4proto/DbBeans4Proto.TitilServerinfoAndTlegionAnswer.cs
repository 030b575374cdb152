/*
 * Declares protobuf-net wire contracts for two record families: each one pairs an array message
 * holding a repeated list of items with a data-page message that wraps that array together with
 * totalCount, pageSize and pageNo. Data flows outward from item to array to page, and a page is
 * serialized or deserialized as one nested message tree. Only the TlegionAnswer4Proto item is
 * declared here; TitilServerinfo4Proto is referenced but not shown. Each class implements
 * IExtensible, so it keeps fields it does not recognise and writes them back out. Field numbers,
 * not declaration order or C# names, identify members on the wire, so renumbering breaks existing
 * peers.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// Array message for TitilServerinfo4Proto items. An empty list with both timestamps at zero
  /// encodes to zero bytes, aside from any stored extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitilServerinfo4ProtoArray")]
  public class TitilServerinfo4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Optional varint: with DefaultValue(0) a zero timestamp is left out of the output and decodes
    /// back as 0. A negative value costs 10 bytes in two's-complement varint form.
    /// </summary>
    private long _lastUpdateTime;
    /// <summary>
    /// The list is readonly and created with the object, so the getter is never null. protobuf-net
    /// appends decoded items to this existing instance instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TitilServerinfo4Proto> _titilServerinfoItems = new global::System.Collections.Generic.List<TitilServerinfo4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Repeated message field: each item is written as its own length-delimited entry under field
    /// 2, whose key byte is (2&lt;&lt;3)|2 = 18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"titilServerinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TitilServerinfo4Proto> titilServerinfoItems {
      get { return _titilServerinfoItems; }
    }
  
    /// <summary>
    /// Uses field 8, so numbers 3 to 7 are unused in this contract. Any data a peer sends under
    /// those numbers ends up in the extension object instead of a property.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Holds unknown fields seen during decoding, so they survive a decode and re-encode round
    /// trip. It stays null until the library asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to Extensible.GetExtensionObject, which creates the store only when
    /// createIfMissing is true. Otherwise it returns the current store, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Page wrapper for TitilServerinfo4ProtoArray. All four members are marked IsRequired, so they
  /// are written even when zero; pageNo 0 still costs two bytes, a key and a zero varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitilServerinfo4ProtoDataPage")]
  public class TitilServerinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
    private TitilServerinfo4ProtoArray _titilServerinfoArray;
    /// <summary>
    /// The nested array is a length-delimited submessage under field 1. The setter replaces the
    /// whole reference rather than merging into it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"titilServerinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TitilServerinfo4ProtoArray titilServerinfoArray
    {
      get { return _titilServerinfoArray; }
      set { _titilServerinfoArray = value; }
    }
    /// <summary>
    /// totalCount, pageSize and pageNo are stored exactly as set. Nothing here checks that they
    /// agree with the number of items in the array.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Item message with one required id and optional reward, count and time fields. Optional members
  /// equal to their DefaultValue are skipped when writing, which keeps sparse records small.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlegionAnswer4Proto")]
  public class TlegionAnswer4Proto : global::ProtoBuf.IExtensible {
    private int _id;
    /// <summary>
    /// Required, so an id of 0 is still written and is not treated as absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Times are carried as strings with no format check. The "" initializer matches
    /// DefaultValue(""), so an empty string is not written, and a decoded message lacking field 2
    /// keeps "".
    /// </summary>
    private string _beginTime = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private string _overTime = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"overTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string overTime
    {
      get { return _overTime; }
      set { _overTime = value; }
    }
    /// <summary>
    /// Declared between fields 3 and 4 but numbered 19. Its position in the class has no effect on
    /// the wire.
    /// </summary>
    private string _genTime = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"genTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string genTime
    {
      get { return _genTime; }
      set { _genTime = value; }
    }
    private string _informTime = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"informTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string informTime
    {
      get { return _informTime; }
      set { _informTime = value; }
    }
    /// <summary>
    /// Field 18 holds a plain int. Because its DefaultValue is 0, a value of 0 cannot be told apart
    /// from a missing field after decoding.
    /// </summary>
    private int _respondentTime;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"respondentTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int respondentTime
    {
      get { return _respondentTime; }
      set { _respondentTime = value; }
    }
    /// <summary>
    /// The numbered question and right-count pairs are independent fields with no link enforced
    /// between them; for example, rightNum1 can be set while rightNumReward1 stays 0.
    /// </summary>
    private int _questionTypeNum1;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"questionTypeNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int questionTypeNum1
    {
      get { return _questionTypeNum1; }
      set { _questionTypeNum1 = value; }
    }
    private int _questionTypeNum2;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"questionTypeNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int questionTypeNum2
    {
      get { return _questionTypeNum2; }
      set { _questionTypeNum2 = value; }
    }
    private int _rightRewardId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rightRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightRewardId
    {
      get { return _rightRewardId; }
      set { _rightRewardId = value; }
    }
    private int _faultRewardId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"faultRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int faultRewardId
    {
      get { return _faultRewardId; }
      set { _faultRewardId = value; }
    }
    private int _rightNum1;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rightNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightNum1
    {
      get { return _rightNum1; }
      set { _rightNum1 = value; }
    }
    private int _rightNumReward1;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"rightNumReward1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightNumReward1
    {
      get { return _rightNumReward1; }
      set { _rightNumReward1 = value; }
    }
    private int _rightNum2;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rightNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightNum2
    {
      get { return _rightNum2; }
      set { _rightNum2 = value; }
    }
    private int _rightNumReward2;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"rightNumReward2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightNumReward2
    {
      get { return _rightNumReward2; }
      set { _rightNumReward2 = value; }
    }
    /// <summary>
    /// Field 189 has the varint key (189&lt;&lt;3)|0 = 1512, which is above 127 and so needs two
    /// bytes. Fields 1 to 15 fit their key in one byte.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Stored as an int rather than a bool. Any value other than 0 is written, and 0 is omitted.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Separate unknown-field store for each item, so extra fields on one answer do not leak into
    /// another.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mirrors TitilServerinfo4ProtoArray field for field: timestamps on 1 and 8 and repeated items
  /// on 2. The same peer and wire rules apply.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlegionAnswer4ProtoArray")]
  public class TlegionAnswer4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly and initialised at construction, like the other list. A decoded message with no
    /// entries leaves it empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TlegionAnswer4Proto> _tlegionAnswerItems = new global::System.Collections.Generic.List<TlegionAnswer4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tlegionAnswerItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TlegionAnswer4Proto> tlegionAnswerItems {
      get { return _tlegionAnswerItems; }
    }
  
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Page wrapper for TlegionAnswer4ProtoArray with the same required numbering of 1 to 4 as the
  /// other page class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlegionAnswer4ProtoDataPage")]
  public class TlegionAnswer4ProtoDataPage : global::ProtoBuf.IExtensible {
    private TlegionAnswer4ProtoArray _tlegionAnswerArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tlegionAnswerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TlegionAnswer4ProtoArray tlegionAnswerArray
    {
      get { return _tlegionAnswerArray; }
      set { _tlegionAnswerArray = value; }
    }
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Same lazy unknown-field store as the other classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
