/*
 * Defines protobuf-net message contracts for exchanging action description records with the
 * server. There is a single record, a list of records stamped with update times, and paged
 * wrappers that add total count, page size and page number around an action list or a
 * transformation list. Serialization is driven entirely by the ProtoMember tag numbers, so each
 * property's identity on the wire is its tag, not its name or declaration order. Every class keeps
 * unknown incoming fields in an extension store so they survive a read and rewrite. None of the
 * types holds logic: callers fill properties and hand the objects to the protobuf-net serializer.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  /// <summary>
  /// 特变动作对象
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelActiondescinfo4Proto")]
  public class TmodelActiondescinfo4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Parameterless constructor lets protobuf-net create an empty instance before filling fields
    /// from the stream.
    /// </summary>
    public TmodelActiondescinfo4Proto() {}
    
    /// <summary>
    /// actionName is the only required field of the record, so protobuf-net always writes it; it
    /// has no initializer and stays null until assigned.
    /// </summary>
    private string _actionName;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"actionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string actionName {
      get { return _actionName; }
      set { _actionName = value; }
    }
    /// <summary>
    /// Optional strings start as empty and carry a DefaultValue of empty, so an empty title is not
    /// written, and a reader that never sees the field still gets an empty string rather than null.
    /// </summary>
    private string _actionTitle = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actionTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string actionTitle {
      get { return _actionTitle; }
      set { _actionTitle = value; }
    }
    /// <summary>
    /// Tags are not in declaration order (4 here, 3 for cameraAction below). Only the tag numbers
    /// matter on the wire, so renaming or reordering properties is harmless, but changing a tag
    /// breaks exchange with the server.
    /// </summary>
    private int _figthAction;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"figthAction", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int figthAction {
      get { return _figthAction; }
      set { _figthAction = value; }
    }
    private string _zhanshiAction = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"zhanshiAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zhanshiAction {
      get { return _zhanshiAction; }
      set { _zhanshiAction = value; }
    }
    /// <summary>
    /// ZigZag maps signed values to small unsigned ones before varint encoding: -1 becomes 1 and 1
    /// becomes 2, each one byte, whereas plain encoding would spend ten bytes on -1.
    /// </summary>
    private int _cameraAction;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cameraAction", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cameraAction {
      get { return _cameraAction; }
      set { _cameraAction = value; }
    }
    private int _hairAction;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hairAction", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hairAction {
      get { return _hairAction; }
      set { _hairAction = value; }
    }
    private string _actionDesc = string.Empty;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"actionDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string actionDesc {
      get { return _actionDesc; }
      set { _actionDesc = value; }
    }
    /// <summary>
    /// The three need fields use ZigZag and default to zero, so a zero value is left out of the
    /// message and reads back as zero.
    /// </summary>
    private int _heroneed;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"heroneed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int heroneed {
      get { return _heroneed; }
      set { _heroneed = value; }
    }
    private int _monsterneed;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"monsterneed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monsterneed {
      get { return _monsterneed; }
      set { _monsterneed = value; }
    }
    private int _humandroidneed;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"humandroidneed", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int humandroidneed {
      get { return _humandroidneed; }
      set { _humandroidneed = value; }
    }
    /// <summary>
    /// Tags above 15 need a two-byte field key: for tag 189 the key is 189 * 8 = 1512 plus the wire
    /// type, which exceeds 127. These timestamp and flag fields therefore each cost one byte more
    /// than the low tags.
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
    /// del_flag uses plain TwosComplement varints instead of ZigZag, so values of zero or above
    /// encode compactly but any negative value takes ten bytes.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields read from the stream whose tags this class does not declare; protobuf-net
    /// writes them back out on serialization, so data from a newer schema is not lost on a round
    /// trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Creates the extension store only when createIfMissing is true; otherwise it can return null
    /// when no unknown fields were read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// 动作对象数组
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelActiondescinfo4ProtoArray")]
  public class TmodelActiondescinfo4ProtoArray : global::ProtoBuf.IExtensible {
    public TmodelActiondescinfo4ProtoArray() {}
    
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net deserializes repeated tag 2 by
    /// adding items to this existing instance. Deserializing into an object that already holds
    /// items appends rather than replaces, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmodelActiondescinfo4Proto> _tmodelActiondescinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmodelActiondescinfo4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tmodelActiondescinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmodelActiondescinfo4Proto> tmodelActiondescinfoItems {
      get { return _tmodelActiondescinfoItems; }
    }
  
    /// <summary>
    /// Two separate timestamps sit on tags 1 and 8; both default to zero and are left out of the
    /// message when zero.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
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
  
  /// <summary>
  /// 特变动作对象分页数据集
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmodelActiondescinfo4ProtoDataPage")]
  public class TmodelActiondescinfo4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TmodelActiondescinfo4ProtoDataPage() {}
    
    /// <summary>
    /// The nested list defaults to null and is written only when set, so a reader must check for
    /// null before touching its items.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmodelActiondescinfo4ProtoArray _tmodelActiondescinfoArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmodelActiondescinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmodelActiondescinfo4ProtoArray tmodelActiondescinfoArray {
      get { return _tmodelActiondescinfoArray; }
      set { _tmodelActiondescinfoArray = value; }
    }
  
    /// <summary>
    /// Paging fields are required, so they are always written, zero included: totalCount 0,
    /// pageSize 20 and pageNo 1 still produce all three fields.
    /// </summary>
    private int _totalCount;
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
  
  /// <summary>
  /// 特变对象分页数据
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmineTransformation4ProtoDataPage")]
  public class TmineTransformation4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TmineTransformation4ProtoDataPage() {}
    
    /// <summary>
    /// Same tag layout as the action page: the list sits at tag 1, defaults to null and is written
    /// only when set, while the paging numbers at tags 2 to 4 are always written.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineTransformation4ProtoArray _tmineTransformationArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmineTransformationArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineTransformation4ProtoArray tmineTransformationArray {
      get { return _tmineTransformationArray; }
      set { _tmineTransformationArray = value; }
    }
  
    private int _totalCount;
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
