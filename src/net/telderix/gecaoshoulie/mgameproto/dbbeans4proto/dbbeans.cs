/*
 * Declares protobuf-net message contracts for paged lists of a recruitment event's display entries
 * and reward entries. A data page carries one nested array message together with three paging
 * counters. The reward array holds a list of reward entries plus two timestamps. None of the types
 * shares state or needs calls in a set order: the serializer reads and writes them through their
 * tagged properties. Each type keeps unknown wire fields in its own extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// Page of display entries. The nested array is optional, but the three paging counters are
  /// always written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TtimelimitrecruitShow4ProtoDataPage")]
  public class TtimelimitrecruitShow4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null until it is set or read from the wire. The serializer writes nothing for a null
    /// value.
    /// </summary>
    private TtimelimitrecruitShow4ProtoArray _ttimelimitrecruitShowArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    /// <summary>
    /// Created lazily by GetExtensionObject. It holds fields with unknown tags, so a message read
    /// and then written again keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public TtimelimitrecruitShow4ProtoDataPage() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Not required, and it has no default, so an absent array deserializes as null. Callers must
    /// null-check before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ttimelimitrecruitShowArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtimelimitrecruitShow4ProtoArray ttimelimitrecruitShowArray
    {
      get {return _ttimelimitrecruitShowArray;}
      set {_ttimelimitrecruitShowArray = value;}
    }
    /// <summary>
    /// Required, so it is written even when zero. For example, an empty result still sends key 0x10
    /// (tag 2 shifted left 3, wire type 0) followed by value 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get {return _totalCount;}
      set {_totalCount = value;}
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get {return _pageSize;}
      set {_pageSize = value;}
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get {return _pageNo;}
      set {_pageNo = value;}
    }
  }
  
  /// <summary>
  /// One reward entry. Tags 1 to 5 hold its content, and the high tags 189 to 191 hold the
  /// bookkeeping fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TtimelimitrecruitTimesreward4Proto")]
  public class TtimelimitrecruitTimesreward4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// The string.Empty initializer means that an unset or omitted string reads back as empty, not
    /// null.
    /// </summary>
    private string _name = string.Empty;
    private int _times;
    private string _itemIcon = string.Empty;
    private string _itemReward = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private global::ProtoBuf.IExtension extensionObject;
    public TtimelimitrecruitTimesreward4Proto() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Required and written even when 0. A negative id encoded as a two's-complement varint takes
    /// 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get {return _id;}
      set {_id = value;}
    }
    /// <summary>
    /// A value equal to the DefaultValue of "" is not written. The receiver then keeps the
    /// string.Empty initializer, so an empty name still round-trips as empty.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get {return _name;}
      set {_name = value;}
    }
    /// <summary>
    /// A value of 0 matches the default and is omitted from the wire, so it reads back as 0 from
    /// the field's initial value.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get {return _times;}
      set {_times = value;}
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="itemIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemIcon
    {
      get {return _itemIcon;}
      set {_itemIcon = value;}
    }
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemReward
    {
      get {return _itemReward;}
      set {_itemReward = value;}
    }
    /// <summary>
    /// Tags above 15 need a two-byte key. For example, tag 189 gives 189 &lt;&lt; 3 = 1512, which
    /// encodes as the varint bytes 0xE8 0x0B. A value of 0 is omitted.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get {return _added_time_long;}
      set {_added_time_long = value;}
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get {return _lastupdated_time_long;}
      set {_lastupdated_time_long = value;}
    }
    /// <summary>
    /// Stored as an int rather than a bool. A value of 0 is not written and reads back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get {return _del_flag;}
      set {_del_flag = value;}
    }
  }
  
  /// <summary>
  /// Wraps the reward entries with two timestamps and is used as the nested message of the reward
  /// page.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TtimelimitrecruitTimesreward4ProtoArray")]
  public class TtimelimitrecruitTimesreward4ProtoArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses tag 1. lastUpdatedTime uses tag 8, so the two are separate fields and each is read and
    /// written on its own.
    /// </summary>
    private long _lastUpdateTime;
    /// <summary>
    /// Readonly and created with the instance, so the property never returns null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto> _ttimelimitrecruitTimesrewardItems = new global::System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;
    public TtimelimitrecruitTimesreward4ProtoArray() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get {return _lastUpdateTime;}
      set {_lastUpdateTime = value;}
    }

    /// <summary>
    /// Get-only: the serializer adds decoded items into this existing list. Deserializing into an
    /// instance that already holds items therefore appends to them rather than replacing them. Each
    /// item is written as a length-prefixed submessage under tag 5, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name="ttimelimitrecruitTimesrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtimelimitrecruitTimesreward4Proto> ttimelimitrecruitTimesrewardItems { get { return _ttimelimitrecruitTimesrewardItems; } }
    
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get {return _lastUpdatedTime;}
      set {_lastUpdatedTime = value;}
    }
  }
  
  /// <summary>
  /// Page of reward entries, with the same layout and tag numbers as the display page.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TtimelimitrecruitTimesreward4ProtoDataPage")]
  public class TtimelimitrecruitTimesreward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    private TtimelimitrecruitTimesreward4ProtoArray _ttimelimitrecruitTimesrewardArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;
    public TtimelimitrecruitTimesreward4ProtoDataPage() {}
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Optional with no default, so an absent array leaves this null after deserialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ttimelimitrecruitTimesrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtimelimitrecruitTimesreward4ProtoArray ttimelimitrecruitTimesrewardArray
    {
      get {return _ttimelimitrecruitTimesrewardArray;}
      set {_ttimelimitrecruitTimesrewardArray = value;}
    }
    /// <summary>
    /// Required like pageSize and pageNo. All three are written on every page, even when they are
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get {return _totalCount;}
      set {_totalCount = value;}
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get {return _pageSize;}
      set {_pageSize = value;}
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get {return _pageNo;}
      set {_pageNo = value;}
    }
  }
  
}
