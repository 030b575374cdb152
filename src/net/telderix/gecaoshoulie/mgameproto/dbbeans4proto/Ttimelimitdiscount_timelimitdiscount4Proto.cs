/*
 * Defines protobuf-net messages for time-limited discount offers. There is a single offer entry, a
 * list of entries with two timestamp fields, and a page that wraps one list with total count, page
 * size and page number. Decoding runs from the page into its nested list and from there into each
 * entry, and the list's entries are appended one by one. Each message keeps unrecognised tags in
 * an extension object so they are written out again when the message is re-encoded.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtimelimitdiscountTimelimitdiscount4Proto")]
  public class TtimelimitdiscountTimelimitdiscount4Proto : global::ProtoBuf.IExtensible
  {
    public TtimelimitdiscountTimelimitdiscount4Proto() {}
    

    /// <summary>
    /// The entry's only required field, so protobuf-net always writes it, even when it is 0. For
    /// example, id 0 is still sent as the two bytes 0x08 0x00.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Optional int at tag 2 with default 0: a value of 0 is left off the wire, and an absent field
    /// reads back as 0.
    /// </summary>
    private int _conditionType = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"conditionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int conditionType
    {
      get { return _conditionType; }
      set { _conditionType = value; }
    }

    private int _pickParam = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pickParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pickParam
    {
      get { return _pickParam; }
      set { _pickParam = value; }
    }
    private string _showTxt = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"showTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string showTxt
    {
      get { return _showTxt; }
      set { _showTxt = value; }
    }

    private int _showMechaId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showMechaId
    {
      get { return _showMechaId; }
      set { _showMechaId = value; }
    }
    /// <summary>
    /// Starts as string.Empty so the getter is not null on a fresh instance. The reward is carried
    /// as a single length-prefixed string at tag 6 and is not split or parsed here.
    /// </summary>
    private string _itemReward = string.Empty;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemReward
    {
      get { return _itemReward; }
      set { _itemReward = value; }
    }

    /// <summary>
    /// Tags 189 to 191 are above 15, so each needs a two-byte key. For tag 189 with the varint wire
    /// type, the key is 189*8+0 = 1512, written as 0xE8 0x0B. These tag numbers must stay fixed for
    /// both sides to keep reading the same fields.
    /// </summary>
    private long _added_time_long = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    /// <summary>
    /// TwosComplement encodes a long as a plain varint, so a negative value such as -1 takes ten
    /// bytes. A value of 0 is skipped because it equals the default.
    /// </summary>
    private long _lastupdated_time_long = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    private int _del_flag = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Created on demand by Extensible.GetExtensionObject when createIfMissing is true; it stays
    /// null for messages that carried no unknown tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtimelimitdiscountTimelimitdiscount4ProtoArray")]
  public class TtimelimitdiscountTimelimitdiscount4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TtimelimitdiscountTimelimitdiscount4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Never null and cannot be replaced. Each repeated tag-6 element that is decoded is appended
    /// to it, and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtimelimitdiscountTimelimitdiscount4Proto> _ttimelimitdiscountTimelimitdiscountItems = new global::System.Collections.Generic.List<TtimelimitdiscountTimelimitdiscount4Proto>();
    [global::ProtoBuf.ProtoMember(6, Name=@"ttimelimitdiscountTimelimitdiscountItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtimelimitdiscountTimelimitdiscount4Proto> ttimelimitdiscountTimelimitdiscountItems
    {
      get { return _ttimelimitdiscountTimelimitdiscountItems; }
    }
  
    /// <summary>
    /// Tag 8 timestamp, distinct from the tag-1 field above; both are omitted when 0.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtimelimitdiscountTimelimitdiscount4ProtoDataPage")]
  public class TtimelimitdiscountTimelimitdiscount4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TtimelimitdiscountTimelimitdiscount4ProtoDataPage() {}
    
    /// <summary>
    /// Null unless tag 1 was present in the decoded bytes or code set it, so callers must check it
    /// before reading the entry list.
    /// </summary>
    private TtimelimitdiscountTimelimitdiscount4ProtoArray _ttimelimitdiscountTimelimitdiscountArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttimelimitdiscountTimelimitdiscountArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtimelimitdiscountTimelimitdiscount4ProtoArray ttimelimitdiscountTimelimitdiscountArray
    {
      get { return _ttimelimitdiscountTimelimitdiscountArray; }
      set { _ttimelimitdiscountTimelimitdiscountArray = value; }
    }
  
    /// <summary>
    /// The required paging fields are written every time, even as 0. For example, a totalCount of 0
    /// still produces the key byte 0x10 followed by 0x00.
    /// </summary>
    private int _totalCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
  
    private int _pageSize = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
  
    private int _pageNo = default(int);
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
}
