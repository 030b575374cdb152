#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  #region Messages
  /// <summary>
  /// Name fixes the message name protobuf-net uses for this contract. The field numbers in the
  /// ProtoMember attributes, not the property names or their order, identify each value in the
  /// bytes, so changing a number makes previously written data read into the wrong property or be
  /// dropped.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"TserverGamezone4Proto")]
  [global::System.SerializableAttribute()]
  public class TserverGamezone4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when deserializing, so
    /// the field initializers below are the values any field missing from the input ends up with.
    /// </summary>
    public TserverGamezone4Proto() {}
    
    private int _zoneId;
    private int _zoneIdShow;
    /// <summary>
    /// String fields start as "" rather than null, matching the DefaultValue("") on their
    /// properties, so a record read from input that omits a string gives "" and callers need no
    /// null check for it.
    /// </summary>
    private string _zoneTitle = "";
    private string _channel = "";
    private int _channelZoneIdShow;
    private int _platform;
    private int _warzoneId;
    private string _zoneOpenbeginTime = "";
    private string _zoneCmt = "";
    private int _gameServerMemory;
    private int _frameSyncServerMemory;
    private int _frameSyncServerNum;
    private int _sceneMapServerMemory;
    private int _redisMemory;
    private string _serverInnerIp = "";
    private string _serverPublicIp = "";
    private string _serverMysqlHost = "";
    private int _serverMysqlPort;

    /// <summary>
    /// zoneId is field 1; a zoneId of 0 equals the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zoneId {
        get { return _zoneId; }
        set { _zoneId = value; }
    }

    /// <summary>
    /// TwosComplement writes an int as a plain varint: 5 takes one byte, while -1 is sign-extended
    /// and takes ten. With IsRequired false and DefaultValue 0, a value of 0 is left out of the
    /// output, and reading leaves the field at its initial 0, so an explicit 0 and an absent value
    /// look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"zoneIdShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneIdShow {
      get { return _zoneIdShow; }
      set { _zoneIdShow = value; }
    }
    
    /// <summary>
    /// Default format writes a string as a length-prefixed UTF-8 field. An empty string equals the
    /// DefaultValue and is not written, so "" and a missing field read back alike.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"zoneTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneTitle {
      get { return _zoneTitle; }
      set { _zoneTitle = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string channel {
      get { return _channel; }
      set { _channel = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"channelZoneIdShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int channelZoneIdShow {
      get { return _channelZoneIdShow; }
      set { _channelZoneIdShow = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int platform {
      get { return _platform; }
      set { _platform = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"warzoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int warzoneId {
      get { return _warzoneId; }
      set { _warzoneId = value; }
    }
    
    /// <summary>
    /// The opening time travels as text; nothing here parses or checks it, so its format is
    /// whatever the writer put in.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"zoneOpenbeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneOpenbeginTime {
      get { return _zoneOpenbeginTime; }
      set { _zoneOpenbeginTime = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"zoneCmt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneCmt {
      get { return _zoneCmt; }
      set { _zoneCmt = value; }
    }

    /// <summary>
    /// These memory and count values are plain ints with no unit or range check in this type.
    /// Negative values are accepted and cost ten bytes each on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"gameServerMemory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gameServerMemory {
      get { return _gameServerMemory; }
      set { _gameServerMemory = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"frameSyncServerMemory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int frameSyncServerMemory {
      get { return _frameSyncServerMemory; }
      set { _frameSyncServerMemory = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"frameSyncServerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int frameSyncServerNum {
      get { return _frameSyncServerNum; }
      set { _frameSyncServerNum = value; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"sceneMapServerMemory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sceneMapServerMemory {
      get { return _sceneMapServerMemory; }
      set { _sceneMapServerMemory = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"redisMemory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int redisMemory {
      get { return _redisMemory; }
      set { _redisMemory = value; }
    }
    
    /// <summary>
    /// Address and host strings are stored exactly as given; nothing in this type checks their
    /// form.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"serverInnerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serverInnerIp {
      get { return _serverInnerIp; }
      set { _serverInnerIp = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"serverPublicIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serverPublicIp {
      get { return _serverPublicIp; }
      set { _serverPublicIp = value; }
    }
    
    [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"serverMysqlHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serverMysqlHost {
      get { return _serverMysqlHost; }
      set { _serverMysqlHost = value; }
    }
    /// <summary>
    /// The port is an ordinary int with no range check; a port of 0 is the default and is never
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"serverMysqlPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverMysqlPort {
      get { return _serverMysqlPort; }
      set { _serverMysqlPort = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// The audit fields use numbers 189 to 191, away from the data fields 2 to 18, which leaves 19
    /// to 188 free for more data fields without reusing a number.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// del_flag follows the same default rule: 0 is not written and a missing value reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stores fields the contract does not recognise. GetExtensionObject creates the store only
    /// when createIfMissing is true, so a record that never needed one keeps this null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContractAttribute(Name=@"TserverGamezone4ProtoArray")]
  [global::System.SerializableAttribute()]
  public class TserverGamezone4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net constructs the list wrapper through this constructor, which leaves the item
    /// list empty and both timestamps at 0.
    /// </summary>
    public TserverGamezone4ProtoArray() {}
    
    private long _lastUpdateTime;
    /// <summary>
    /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are separate values; setting one
    /// never changes the other.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// The list is created once and its property has only a getter, so callers add to or clear this
    /// instance rather than replace it. protobuf-net adds decoded records into it, and merging
    /// bytes into an existing wrapper appends to items already there. Each record is written as its
    /// own length-prefixed message under field 2; an empty list writes nothing and reads back as an
    /// empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverGamezone4Proto> _tserverGamezoneItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverGamezone4Proto>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"tserverGamezoneItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverGamezone4Proto> tserverGamezoneItems {
      get { return _tserverGamezoneItems; }
    }
  
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Nothing in this type checks that the nested items fit pageSize or that pageNo fits totalCount;
  /// the three ints are carried exactly as set.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"TserverGamezone4ProtoDataPage")]
  [global::System.SerializableAttribute()]
  public class TserverGamezone4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TserverGamezone4ProtoDataPage() {}
    
    /// <summary>
    /// The array starts null, and protobuf-net writes nothing for a null member, so a page sent
    /// without an array reads back with a null one rather than an empty list. Readers need a null
    /// check before touching its items.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverGamezone4ProtoArray _tserverGamezoneArray = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tserverGamezoneArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverGamezone4ProtoArray tserverGamezoneArray {
      get { return _tserverGamezoneArray; }
      set { _tserverGamezoneArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// IsRequired true makes protobuf-net always write this field, even when it is 0. The same
    /// holds for pageSize and pageNo, so all three paging ints appear in every serialized page.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Same unknown-field store as on the record, kept separately for each page object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code
