/*
 * Declares the protobuf-net message shapes for battle zones. They are a record with a title,
 * database host and port plus audit fields, a list wrapper holding records with two timestamps,
 * and a page wrapper nesting one list with paging counts. Records go into the list, the list goes
 * onto the page, and the page is serialized; reading runs in reverse, and no state is shared
 * between the types.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  #region Messages
  /// <summary>
  /// The contract name and the field numbers in the ProtoMember attributes decide how bytes map to
  /// properties. Renumbering a field stops earlier data from reading into it.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"TserverWarzone4Proto")]
  [global::System.SerializableAttribute()]
  public class TserverWarzone4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net builds instances through this constructor, so the initial values of the fields
    /// below are what any field missing from the input keeps.
    /// </summary>
    public TserverWarzone4Proto() {}
    
    private int _zoneId;
    /// <summary>
    /// Strings start as "" so a record read without them holds empty text rather than null.
    /// </summary>
    private string _zoneTitle = "";
    private string _mysqlHost = "";
    private int _mysqlPort;

    /// <summary>
    /// zoneId is field 1; a zoneId of 0 equals the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int zoneId {
        get { return _zoneId; }
        set { _zoneId = value; }
    }
    
    /// <summary>
    /// This type uses field numbers 1, 3, 15 and 16 and leaves the rest below 189 unused. Only the
    /// number, not the order of the properties, decides where a value goes. A title of "" equals
    /// the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"zoneTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string zoneTitle {
      get { return _zoneTitle; }
      set { _zoneTitle = value; }
    }

    /// <summary>
    /// The host is kept as given; nothing in this type checks its form or that it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"mysqlHost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mysqlHost {
      get { return _mysqlHost; }
      set { _mysqlHost = value; }
    }
    
    /// <summary>
    /// The port is written as a varint, so 3306 takes two bytes. There is no range check, and a
    /// port of 0 is the default and is left out of the output.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"mysqlPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mysqlPort {
      get { return _mysqlPort; }
      set { _mysqlPort = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// The audit fields 189 to 191 are not written while they are 0, and read back as 0 when
    /// absent.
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
    [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields met while reading that this contract does not know. The store is created only
    /// when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::ProtoBuf.ProtoContractAttribute(Name=@"TserverWarzone4ProtoArray")]
  [global::System.SerializableAttribute()]
  public class TserverWarzone4ProtoArray : global::ProtoBuf.IExtensible {
    public TserverWarzone4ProtoArray() {}
    
    /// <summary>
    /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are independent values.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// The list is created once and exposed by a getter only, so callers fill this instance and
    /// protobuf-net adds decoded records into it. Each record is its own length-prefixed message
    /// under field 2, and an empty list reads back empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverWarzone4Proto> _tserverWarzoneItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverWarzone4Proto>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"tserverWarzoneItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverWarzone4Proto> tserverWarzoneItems {
      get { return _tserverWarzoneItems; }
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

  [global::ProtoBuf.ProtoContractAttribute(Name=@"TserverWarzone4ProtoDataPage")]
  [global::System.SerializableAttribute()]
  public class TserverWarzone4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TserverWarzone4ProtoDataPage() {}
    
    /// <summary>
    /// The array starts null, and a null member is not written, so a page sent without one reads
    /// back with a null array that readers must check.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverWarzone4ProtoArray _tserverWarzoneArray = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tserverWarzoneArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TserverWarzone4ProtoArray tserverWarzoneArray {
      get { return _tserverWarzoneArray; }
      set { _tserverWarzoneArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// IsRequired true makes totalCount, pageSize and pageNo always serialized, even as 0; nothing
    /// here checks that they agree with the item count.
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

#endregion Designer generated code
