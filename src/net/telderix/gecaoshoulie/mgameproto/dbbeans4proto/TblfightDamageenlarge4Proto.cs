/*
 * Defines three protobuf-net message contracts that nest: a page holds one array, and the array
 * holds a list of rows. Each class maps its fields to fixed field numbers through ProtoMember, and
 * those numbers, not the property names, identify the data on the wire. Each class also implements
 * IExtensible, so unknown fields read during deserialization are kept in a per-instance extension
 * object and written back out on reserialization.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  /// <summary>
  /// One row per combat system: an id, a name, a float multiplier, and audit fields under high
  /// field numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblfightDamageenlarge4Proto")]
  public class TblfightDamageenlarge4Proto : global::ProtoBuf.IExtensible {
    public TblfightDamageenlarge4Proto() {}
    
    private int _id;
    /// <summary>
    /// IsRequired makes the id always written, even when it is zero; with TwosComplement a negative
    /// id becomes a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starting at string.Empty matches DefaultValue(""), so an empty name is omitted on write, and
    /// reading a message without field 2 leaves it empty rather than null.
    /// </summary>
    private string _systemName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"systemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string systemName {
      get { return _systemName; }
      set { _systemName = value; }
    }
    private float _enlargeXishu;
    /// <summary>
    /// A float always takes four bytes on the wire; 0.0 equals the declared default and is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enlargeXishu", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float enlargeXishu {
      get { return _enlargeXishu; }
      set { _enlargeXishu = value; }
    }
    /// <summary>
    /// Field numbers above 15 need a two-byte tag: 189 shifted left by three gives a tag of 1512,
    /// which is two varint bytes.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Zero is the declared default, so only nonzero values appear in the serialized message.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Extensible.GetExtensionObject creates this only when createIfMissing is true, so rows with
    /// no unknown fields never allocate one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblfightDamageenlarge4ProtoArray")]
  public class TblfightDamageenlarge4ProtoArray : global::ProtoBuf.IExtensible {
    public TblfightDamageenlarge4ProtoArray() {}
    /// <summary>
    /// The list is readonly and has only a getter, so deserialization adds rows to this instance;
    /// callers fill or clear it rather than assign a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TblfightDamageenlarge4Proto> _tblfightDamageenlargeItems = new global::System.Collections.Generic.List<TblfightDamageenlarge4Proto>();
    /// <summary>
    /// Field 2 sits after field 1 below, and protobuf-net writes fields in field-number order, so
    /// the timestamp precedes the rows in the output.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tblfightDamageenlargeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TblfightDamageenlarge4Proto> tblfightDamageenlargeItems {
      get { return _tblfightDamageenlargeItems; }
    }
  
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Field 8 is separate from field 1 above; each is omitted when it is zero.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblfightDamageenlarge4ProtoDataPage")]
  public class TblfightDamageenlarge4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TblfightDamageenlarge4ProtoDataPage() {}
    
    /// <summary>
    /// Field 1 holds the rows of one page; the three paging counters below sit beside it.
    /// </summary>
    private TblfightDamageenlarge4ProtoArray _tblfightDamageenlargeArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblfightDamageenlargeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TblfightDamageenlarge4ProtoArray tblfightDamageenlargeArray {
      get { return _tblfightDamageenlargeArray; }
      set { _tblfightDamageenlargeArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Required ints are always written, so a reader sees an explicit zero count instead of a
    /// missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
