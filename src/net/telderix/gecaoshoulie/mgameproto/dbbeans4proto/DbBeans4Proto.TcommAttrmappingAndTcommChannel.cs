/*
 * Defines protobuf-net message contracts for two record kinds, an attribute mapping and a channel,
 * plus the wrappers that carry them. Each record has a required integer id at tag 1, optional
 * fields that default to zero or the empty string, and tags 189–191 for two long timestamps and
 * del_flag, numbered the same in both records. Each array wrapper holds a list of records at tag 2
 * between two long fields at tags 1 and 8. The data page wraps one attribute-mapping array with
 * required paging integers. Every class implements IExtensible, so protobuf-net keeps fields it
 * cannot match to a member in extensionObject and writes them back out when the object is
 * reserialized.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommAttrmapping4Proto")]
  public partial class TcommAttrmapping4Proto : global::ProtoBuf.IExtensible {
    public TcommAttrmapping4Proto() {}
    
    /// <summary>
    /// Required, so protobuf-net writes attrId on every serialize, even when it is 0, unlike the
    /// optional members below, which are skipped when they hold their default.
    /// </summary>
    private int _attrId;
    /// <summary>
    /// TwosComplement gives the standard int32 varint, so a negative value costs ten bytes on the
    /// wire while small non-negative values cost one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"attrId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attrId {
      get { return _attrId; }
      set { _attrId = value; }
    }
    /// <summary>
    /// The initializer must match the DefaultValue attribute. protobuf-net omits a value equal to
    /// the attribute's default on write, and an absent field leaves the initializer's value in
    /// place on read. If the two differed, a value equal to the attribute default would come back
    /// as the initializer's value instead.
    /// </summary>
    private int _wuliyingshe = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"wuliyingshe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int wuliyingshe {
      get { return _wuliyingshe; }
      set { _wuliyingshe = value; }
    }
    private int _nengliangyingshe = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nengliangyingshe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int nengliangyingshe {
      get { return _nengliangyingshe; }
      set { _nengliangyingshe = value; }
    }
    /// <summary>
    /// Tags 189, 190 and 191 carry the same names and types in TcommChannel4Proto. Since tags, not
    /// names, identify fields on the wire, renumbering them would break reading of data written by
    /// the existing contract.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net calls GetExtensionObject with createIfMissing true, which it
    /// does when unknown fields turn up while reading.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference
    /// and not as a public member of the message.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommAttrmapping4ProtoArray")]
  public partial class TcommAttrmapping4ProtoArray : global::ProtoBuf.IExtensible {
    public TcommAttrmapping4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly with a getter only: protobuf-net appends deserialized items to this existing list
    /// rather than replacing it, so the list is never null. An empty list writes nothing.
    /// Deserializing into an instance that already holds items adds to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommAttrmapping4Proto> _tcommAttrmappingItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommAttrmapping4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tcommAttrmappingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommAttrmapping4Proto> tcommAttrmappingItems {
      get { return _tcommAttrmappingItems; }
    }
  
    /// <summary>
    /// Tag 8, separate from lastUpdateTime at tag 1. The two similarly named longs are distinct
    /// fields, and each keeps its own value through serialization.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommAttrmapping4ProtoDataPage")]
  public partial class TcommAttrmapping4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TcommAttrmapping4ProtoDataPage() {}
    
    /// <summary>
    /// No initializer, so a newly constructed page holds null here until a caller assigns an array.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommAttrmapping4ProtoArray _tcommAttrmappingArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcommAttrmappingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommAttrmapping4ProtoArray tcommAttrmappingArray {
      get { return _tcommAttrmappingArray; }
      set { _tcommAttrmappingArray = value; }
    }
    /// <summary>
    /// The paging values are required and always written, so a page with zero items still sends
    /// totalCount, pageSize and pageNo as zeros. Nothing in this class checks them against the
    /// number of items in the array.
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
    /// <summary>
    /// Same lazy extension store as in the record classes, kept per page instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommChannel4Proto")]
  public partial class TcommChannel4Proto : global::ProtoBuf.IExtensible {
    public TcommChannel4Proto() {}
    
    /// <summary>
    /// Required like attrId, so a channel id of 0 is still written explicitly rather than omitted.
    /// </summary>
    private int _channelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int channelId {
      get { return _channelId; }
      set { _channelId = value; }
    }
    /// <summary>
    /// Strings start as the empty string to match DefaultValue(""). An empty clientTitle is
    /// therefore not written, and a message lacking tag 2 reads back as "" rather than null.
    /// </summary>
    private string _clientTitle = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"clientTitle", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string clientTitle {
      get { return _clientTitle; }
      set { _clientTitle = value; }
    }
    private string _channelEnum = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"channelEnum", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string channelEnum {
      get { return _channelEnum; }
      set { _channelEnum = value; }
    }
    private string _channelDesc = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channelDesc", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string channelDesc {
      get { return _channelDesc; }
      set { _channelDesc = value; }
    }
    /// <summary>
    /// Same empty-string default as the other text members.
    /// </summary>
    private string _rtx = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string rtx {
      get { return _rtx; }
      set { _rtx = value; }
    }
    /// <summary>
    /// Same tag, type and default handling as added_time_long in TcommAttrmapping4Proto.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// Same tag and default as del_flag in the attribute-mapping record. A value of 0 is never
    /// written, so a reader cannot tell an explicit 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcommChannel4ProtoArray")]
  public partial class TcommChannel4ProtoArray : global::ProtoBuf.IExtensible {
    public TcommChannel4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Optional with a default of 0. When no time is set, tag 1 is left out entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Getter-only list like tcommAttrmappingItems. Each TcommChannel4Proto is written as a
    /// length-delimited entry repeated under tag 2, and reading appends to the list already
    /// present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommChannel4Proto> _tcommChannelItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommChannel4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tcommChannelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommChannel4Proto> tcommChannelItems {
      get { return _tcommChannelItems; }
    }
  
    /// <summary>
    /// Tag 8 mirrors the attribute-mapping array's layout, so both wrappers put their timestamps on
    /// tags 1 and 8 and their items on tag 2.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Holds this wrapper's unknown fields, separate from the stores inside each channel item.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
