/*
 * Defines protobuf-net contracts for operation-activity types. Each record holds description
 * lines, three task-condition lists, reward and interface strings, an id and a front id, plus two
 * timestamps and a deletion flag. An array message holds records with two update-time fields. A
 * page message wraps one array with paging counts, and data goes page to array to record on both
 * write and read. Every class keeps undeclared fields through an extension object, and each
 * record's wire layout depends only on its field numbers, not on declaration order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// Field numbers here are not in declaration order (itemReward is 9 but declared after 12) and
  /// jump to 189–191; only the numbers matter on the wire, so renumbering any of them breaks
  /// reading between client and server.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityActivetype4Proto")]
  public class ToperateactivityActivetype4Proto : global::ProtoBuf.IExtensible {
  
    /// <summary>
    /// Backing fields for activeTypeId and frontActiveTypeId sit here, apart from their properties
    /// further down; both start at 0.
    /// </summary>
    private int _activeTypeId = default(int);
    private int _frontActiveTypeId = default(int);
  
    /// <summary>
    /// Repeated string field 1; deserialization appends each received string, so the list is empty
    /// rather than null when none arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _activeTypeDescribe = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activeTypeDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> activeTypeDescribe {
      get { return _activeTypeDescribe; }
    }
  
    /// <summary>
    /// taskType, finishTaskParameter1 and finishTaskParameter2 are three independent repeated
    /// fields (6, 7, 8), and nothing here keeps their lengths equal. Code that matches them by
    /// index must check each count: taskType with 3 entries and finishTaskParameter1 with 2 leaves
    /// index 2 with no first parameter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _taskType = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No IsPacked is set, so each int is written with its own tag as a two's-complement varint,
    /// where a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> taskType {
      get { return _taskType; }
    }
    private readonly global::System.Collections.Generic.List<int> _finishTaskParameter1 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"finishTaskParameter1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> finishTaskParameter1 {
      get { return _finishTaskParameter1; }
    }
    private readonly global::System.Collections.Generic.List<int> _finishTaskParameter2 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"finishTaskParameter2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> finishTaskParameter2 {
      get { return _finishTaskParameter2; }
    }
    /// <summary>
    /// Both strings start as "" and carry DefaultValue(""), so an empty value is left off the wire
    /// and reads back as "".
    /// </summary>
    private string _connectInterface = "";
    private string _itemReward = "";
    /// <summary>
    /// The id travels as field 10 and frontActiveTypeId as field 11; nothing in this class relates
    /// the two values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activeTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activeTypeId {
      get { return _activeTypeId; }
      set { _activeTypeId = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"frontActiveTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int frontActiveTypeId {
      get { return _frontActiveTypeId; }
      set { _frontActiveTypeId = value; }
    }
  
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"connectInterface", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string connectInterface {
      get { return _connectInterface; }
      set { _connectInterface = value; }
    }
  
    /// <summary>
    /// A single string at field 9; this class does not parse its contents.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
  
    /// <summary>
    /// added_time_long, lastupdated_time_long and del_flag use the high numbers 189–191; each is
    /// omitted on write when 0 and reads back as 0 when absent.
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
    /// A plain int that this class gives no meaning; records with any value stay in the lists.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Keeps undeclared fields from an incoming record so they are written back if the record is
    /// re-serialized.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same layout as the new-player reward array: records at field 2 and two separate long time
  /// fields at 1 and 8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityActivetype4ProtoArray")]
  public class ToperateactivityActivetype4ProtoArray : global::ProtoBuf.IExtensible {
  
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
  
    /// <summary>
    /// Get-only and created empty; deserialization appends records in wire order, so the list keeps
    /// the order the sender wrote.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ToperateactivityActivetype4Proto> _toperateactivityActivetypeItems = new global::System.Collections.Generic.List<ToperateactivityActivetype4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"toperateactivityActivetypeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ToperateactivityActivetype4Proto> toperateactivityActivetypeItems {
      get { return _toperateactivityActivetypeItems; }
    }
  
    /// <summary>
    /// Field 8, distinct from lastUpdateTime at field 1; each must be set on its own.
    /// </summary>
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityActivetype4ProtoDataPage")]
  public class ToperateactivityActivetype4ProtoDataPage : global::ProtoBuf.IExtensible {
  
    /// <summary>
    /// Null until assigned and optional on the wire, so a page read without field 1 has a null
    /// array.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivetype4ProtoArray _toperateactivityActivetypeArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"toperateactivityActivetypeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivetype4ProtoArray toperateactivityActivetypeArray {
      get { return _toperateactivityActivetypeArray; }
      set { _toperateactivityActivetypeArray = value; }
    }
  
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are required, so all three are always written, zeros
    /// included.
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
  
    /// <summary>
    /// Values are carried as given. For example, totalCount 45 with pageSize 20 gives three pages,
    /// yet pageNo 7 still serializes, since nothing here checks it.
    /// </summary>
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Same unknown-field store as the record and array, so a page read and rewritten keeps fields
    /// this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
