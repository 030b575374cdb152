/*
 * Declares protobuf-net contracts for an int-keyed record holding two strings, a list wrapper for
 * such records and a page around that wrapper. They are built and nested the same way as the other
 * record, wrapper and page types in this namespace: the page carries one wrapper, and the wrapper
 * carries a repeated list of records.
 */
using System;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The record is written as a message with tags 1 to 3 and 189 to 191; tags 4 to 188 are unused.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TbasetaskBasetaskpoints4Proto")]
  public class TbasetaskBasetaskpoints4Proto : global::ProtoBuf.IExtensible
  {
    public TbasetaskBasetaskpoints4Proto() {}
    
    private int _id;
    /// <summary>
    /// Required, so an id of 0 is still written. Negative values take ten bytes under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _description = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string description
    {
      get { return _description; }
      set { _description = value; }
    }
    /// <summary>
    /// points is carried as an opaque string. Nothing in this class parses or checks its content,
    /// and an empty or null value is simply omitted when writing.
    /// </summary>
    private string _points = string.Empty;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string points
    {
      get { return _points; }
      set { _points = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// The initializer-free 0 matches the declared default, so an unset stamp is omitted. The
    /// tag-189 key encodes to the two bytes 0xE8 0x0B.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// A del_flag of 0 is omitted on write and reads back as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Keeps unrecognised tags from incoming data so they are written back out on the next
    /// serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The wrapper's message layout is tag 1 for a long, tag 2 repeated for records, and tag 8 for a
  /// long.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TbasetaskBasetaskpoints4ProtoArray")]
  public class TbasetaskBasetaskpoints4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TbasetaskBasetaskpoints4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// This stamp and lastUpdatedTime on tag 8 are separate fields, each omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Deserialization appends to this readonly list, so it is never null. Reusing an instance for
    /// a second read keeps the earlier items in front of the new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetaskpoints4Proto> _tbasetaskBasetaskpointsItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetaskpoints4Proto>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"tbasetaskBasetaskpointsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetaskpoints4Proto> tbasetaskBasetaskpointsItems
    {
      get { return _tbasetaskBasetaskpointsItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TbasetaskBasetaskpoints4ProtoDataPage")]
  public class TbasetaskBasetaskpoints4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TbasetaskBasetaskpoints4ProtoDataPage() {}
    
    /// <summary>
    /// Starts as null and is filled only by assignment or by reading tag 1. Nothing here creates a
    /// wrapper automatically.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetaskpoints4ProtoArray _tbasetaskBasetaskpointsArray;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"tbasetaskBasetaskpointsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbasetaskBasetaskpoints4ProtoArray tbasetaskBasetaskpointsArray
    {
      get { return _tbasetaskBasetaskpointsArray; }
      set { _tbasetaskBasetaskpointsArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are required and always written. No relation among them is
    /// enforced, so any combination of values is accepted.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Same unknown-field store as on the record and wrapper, created lazily through
    /// GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
