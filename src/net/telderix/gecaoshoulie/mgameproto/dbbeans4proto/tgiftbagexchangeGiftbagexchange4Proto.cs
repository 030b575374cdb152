/*
 * Defines protobuf-net messages for gift-bag exchange rows, shaped like the friend-degree
 * contracts. TgiftbagexchangeGiftbagexchange4Proto holds one row: a required id, two int class
 * codes, a name, a bag id, and shared bookkeeping fields at tags 189 to 191. The Array type
 * collects rows under tag 2 with two independent long timestamps, and the DataPage type wraps one
 * Array with total, size and page-number counters. Rows travel as nested messages inside the
 * array, which travels nested inside the page.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TgiftbagexchangeGiftbagexchange4Proto")]
  public class TgiftbagexchangeGiftbagexchange4Proto : global::ProtoBuf.IExtensible {
    public TgiftbagexchangeGiftbagexchange4Proto() {}

    private int _id;
    /// <summary>
    /// The only required field of the row. It is emitted even when it is 0, so readers can tell a
    /// zero id from a missing one only by tag presence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _superclass = default(int);
    /// <summary>
    /// superclass and subclass are separate optional varints. When either is 0 it is skipped on
    /// write and restored as 0 on read, so 0 cannot be told apart from "not sent".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"superclass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int superclass
    {
      get { return _superclass; }
      set { _superclass = value; }
    }
    private int _subclass = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"subclass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int subclass
    {
      get { return _subclass; }
      set { _subclass = value; }
    }
    private string _giftbagName = string.Empty;
    /// <summary>
    /// Defaults to string.Empty to agree with DefaultValue(""). An empty name is not serialized,
    /// and an absent tag 4 yields "" rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"giftbagName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string giftbagName
    {
      get { return _giftbagName; }
      set { _giftbagName = value; }
    }
    private int _giftbagId = default(int);
    /// <summary>
    /// Stored as a plain int under tag 5. Nothing in this class links it to the row id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"giftbagId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int giftbagId
    {
      get { return _giftbagId; }
      set { _giftbagId = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// The two longs use TwosComplement varints. A value of 0 is omitted, and a negative value
    /// costs ten bytes.
    /// </summary>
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
    private int _del_flag = default(int);
    /// <summary>
    /// Skipped on the wire while 0, so only non-zero flags add bytes to a row.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Unknown-field storage, created only when protobuf-net requests it with createIfMissing true,
    /// so rows without extra tags keep it null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TgiftbagexchangeGiftbagexchange4ProtoArray")]
  public class TgiftbagexchangeGiftbagexchange4ProtoArray : global::ProtoBuf.IExtensible {
    public TgiftbagexchangeGiftbagexchange4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Created once with the object and never reassigned. Deserialization calls the getter and adds
    /// to this same list, so reusing an instance as a merge target accumulates rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TgiftbagexchangeGiftbagexchange4Proto> _tgiftbagexchangeGiftbagexchangeItems = new global::System.Collections.Generic.List<TgiftbagexchangeGiftbagexchange4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tgiftbagexchangeGiftbagexchangeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TgiftbagexchangeGiftbagexchange4Proto> tgiftbagexchangeGiftbagexchangeItems
    {
      get { return _tgiftbagexchangeGiftbagexchangeItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Distinct from lastUpdateTime: tags 1 and 8 are read and written separately, and tags 3 to 7
    /// are unused in this message.
    /// </summary>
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TgiftbagexchangeGiftbagexchange4ProtoDataPage")]
  public class TgiftbagexchangeGiftbagexchange4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TgiftbagexchangeGiftbagexchange4ProtoDataPage() {}
    
    private TgiftbagexchangeGiftbagexchange4ProtoArray _tgiftbagexchangeGiftbagexchangeArray;
    /// <summary>
    /// Required nested message holding the rows of this page.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tgiftbagexchangeGiftbagexchangeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TgiftbagexchangeGiftbagexchange4ProtoArray tgiftbagexchangeGiftbagexchangeArray
    {
      get { return _tgiftbagexchangeGiftbagexchangeArray; }
      set { _tgiftbagexchangeGiftbagexchangeArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// Required counters: totalCount, pageSize and pageNo are each written even at 0. No property
    /// here derives one from another, so callers must keep them consistent themselves.
    /// </summary>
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
    /// Per-page extension slot, lazily filled only when a decoded page carries undeclared tags.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
