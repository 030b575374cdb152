/*
 * Defines the protobuf-net contracts for loading-screen reward records. Data nests as a page
 * holding one list wrapper, which holds any number of records. Each level keeps its own extension
 * object so that unknown fields read from the wire are written back out on reserialization. Only
 * members marked with ProtoMember are serialized, and a non-required member equal to its
 * DefaultValue is left off the wire.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerloadingreward4Proto")]
  public class TnewerrewardNewerloadingreward4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the instance before it fills the
    /// fields it reads.
    /// </summary>
    public TnewerrewardNewerloadingreward4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so the field is always written, even when it is 0. The key byte is 0x08 (field 1,
    /// varint), so id 5 encodes as 08 05. Under TwosComplement a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _expendCurrencyType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expendCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendCurrencyType {
      get { return _expendCurrencyType; }
      set { _expendCurrencyType = value; }
    }
    private int _expendCurrencyNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expendCurrencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendCurrencyNum {
      get { return _expendCurrencyNum; }
      set { _expendCurrencyNum = value; }
    }
    /// <summary>
    /// With DefaultValue "", an empty string is not written. A reader that finds no field 4 keeps
    /// this initializer's empty string, so the initializer and the attribute must stay equal or a
    /// round trip would change the value.
    /// </summary>
    private string _itemReward = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    /// <summary>
    /// A value of 0 is omitted. On reading, an absent field 5 and an explicit 0 both come back as
    /// 0, so callers cannot tell them apart.
    /// </summary>
    private int _showMechaId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int showMechaId {
      get { return _showMechaId; }
      set { _showMechaId = value; }
    }
    private string _txt = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"txt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string txt {
      get { return _txt; }
      set { _txt = value; }
    }
    private string _resource = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"resource", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string resource {
      get { return _resource; }
      set { _resource = value; }
    }
    /// <summary>
    /// Tags 189–191 are above 15 and need a two-byte key. For tag 189 with a varint value, the key
    /// is (189&lt;&lt;3)|0 = 1512, which encodes as E8 0B.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Written only when it is non-zero, so a record with flag 0 carries no bytes for this field.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing true, which happens when it
    /// meets a field number this class does not declare. Those fields are kept here so they survive
    /// a read-then-write cycle.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerloadingreward4ProtoArray")]
  public class TnewerrewardNewerloadingreward4ProtoArray : global::ProtoBuf.IExtensible {
    public TnewerrewardNewerloadingreward4ProtoArray() {}
    
    /// <summary>
    /// Field 1 and the separate field 8 below are distinct values; setting one never changes the
    /// other.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly with no setter, so protobuf-net adds decoded records to this existing list.
    /// Deserializing into an instance that already holds items appends to them rather than
    /// replacing them. Each record is written as its own length-prefixed entry with key 0x3A (field
    /// 7, wire type 2). An empty list writes nothing but is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TnewerrewardNewerloadingreward4Proto> _tnewerrewardNewerloadingrewardItems = new global::System.Collections.Generic.List<TnewerrewardNewerloadingreward4Proto>();
    [global::ProtoBuf.ProtoMember(7, Name=@"tnewerrewardNewerloadingrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TnewerrewardNewerloadingreward4Proto> tnewerrewardNewerloadingrewardItems {
      get { return _tnewerrewardNewerloadingrewardItems; }
    }
  
    private long _lastUpdatedTime = default(long);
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerloadingreward4ProtoDataPage")]
  public class TnewerrewardNewerloadingreward4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TnewerrewardNewerloadingreward4ProtoDataPage() {}
    
    /// <summary>
    /// Null by default and skipped on write when null. A page read without field 1 yields null
    /// here, so check it before reaching for the items.
    /// </summary>
    private TnewerrewardNewerloadingreward4ProtoArray _tnewerrewardNewerloadingrewardArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tnewerrewardNewerloadingrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TnewerrewardNewerloadingreward4ProtoArray tnewerrewardNewerloadingrewardArray {
      get { return _tnewerrewardNewerloadingrewardArray; }
      set { _tnewerrewardNewerloadingrewardArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// All three counts are required and are always written, zero included. They are plain fields
    /// that nothing here derives from the list's actual length.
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
    /// <summary>
    /// Holds fields from the wire that this page contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
