/*
 * Defines the wire contract for task definitions as protobuf-net classes: one task with
 * prerequisite ids, level requirement, goal lists and rewards; a list of tasks with two
 * timestamps; and a page wrapper that adds paging counts. Data flows from the page into its
 * length-prefixed nested list, from there into group-delimited task items, and from each item into
 * its fields by tag. The attribute tags and formats fix the layout, so changing them makes
 * existing data unreadable or misread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
   /// <summary>
   /// Fields are matched on the wire by ProtoMember tag, so properties can be reordered in code
   /// without changing the format as long as the tags stay the same.
   /// </summary>
   [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TtaskTaskconfig4Proto")]
  public class TtaskTaskconfig4Proto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Strings start empty to match their DefaultValue of "", so empty text is left off the wire
    /// and missing text reads back as empty, not null.
    /// </summary>
    private string _taskName = string.Empty;
    /// <summary>
    /// A zero in any of these ints equals its declared default and is not written, so a task read
    /// back with 0 may have had the field absent or explicitly set to 0.
    /// </summary>
    private int _taskClassification = default(int);
    private int _taskRank = default(int);
    private int _taskLevelRequirement = default(int);
    private string _connectInterface = string.Empty;
    private int _rewardReceiveMode = default(int);
    private int _taskExp = default(int);
    private int _taskGold = default(int);
    private string _itemReward = string.Empty;
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    private int _taskId;
    /// <summary>
    /// Always written because it is required, even when it is 0. ZigZag keeps small negative ids
    /// short: for example, -2 encodes as 3, which fits in one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }

    /// <summary>
    /// protobuf-net appends prerequisite ids to this readonly list, each under its own key because
    /// the list is not packed. An empty list writes nothing, and a task with no prerequisites reads
    /// back as an empty list, not null.
    /// </summary>
    private readonly List<int> _frontTaskId = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"frontTaskId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> frontTaskId
    {
      get { return _frontTaskId; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskClassification", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int taskClassification
    {
      get { return _taskClassification; }
      set { _taskClassification = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"taskName", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string taskName
    {
      get { return _taskName; }
      set { _taskName = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"taskRank", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int taskRank
    {
      get { return _taskRank; }
      set { _taskRank = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"taskLevelRequirement", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int taskLevelRequirement
    {
      get { return _taskLevelRequirement; }
      set { _taskLevelRequirement = value; }
    }

    /// <summary>
    /// taskType, finishTaskParameter1, finishTaskParameter2 and taskTargetDescribe are four
    /// independent lists. Nothing in this class keeps their lengths equal, so any pairing by index
    /// is left to the code that reads them.
    /// </summary>
    private readonly List<int> _taskType = new List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"taskType", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> taskType
    {
      get { return _taskType; }
    }

    private readonly List<int> _finishTaskParameter1 = new List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"finishTaskParameter1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> finishTaskParameter1
    {
      get { return _finishTaskParameter1; }
    }

    private readonly List<int> _finishTaskParameter2 = new List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"finishTaskParameter2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> finishTaskParameter2
    {
      get { return _finishTaskParameter2; }
    }

    /// <summary>
    /// Each string element is written as its own length-delimited entry under tag 10; the ZigZag
    /// setting does not affect text.
    /// </summary>
    private readonly List<string> _taskTargetDescribe = new List<string>();
    [global::ProtoBuf.ProtoMember(10, Name=@"taskTargetDescribe", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<string> taskTargetDescribe
    {
      get { return _taskTargetDescribe; }
    }

    /// <summary>
    /// Tags 11 to 15 are the last that fit the field key into one byte; a new field numbered 16 or
    /// above needs a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"connectInterface", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string connectInterface
    {
      get { return _connectInterface; }
      set { _connectInterface = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"rewardReceiveMode", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int rewardReceiveMode
    {
      get { return _rewardReceiveMode; }
      set { _rewardReceiveMode = value; }
    }

    /// <summary>
    /// Reward amounts use ZigZag, so a negative value still encodes in a few bytes; this class
    /// places no lower or upper bound on them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"taskExp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int taskExp
    {
      get { return _taskExp; }
      set { _taskExp = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"taskGold", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int taskGold
    {
      get { return _taskGold; }
      set { _taskGold = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string itemReward
    {
      get { return _itemReward; }
      set { _itemReward = value; }
    }

    /// <summary>
    /// These bookkeeping fields sit at tags 189 to 191, which leaves 16 to 188 unused in this
    /// class. Each key needs two bytes, since 189 shifted left by 3 is 1512. TwosComplement writes
    /// the long as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// Uses TwosComplement, unlike the ZigZag ints above, so a negative value here costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Keeps fields with undeclared tags from the input so they survive when this task is written
    /// again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TtaskTaskconfig4ProtoArray")]
  public class TtaskTaskconfig4ProtoArray : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// lastUpdateTime at tag 1 and lastUpdatedTime at tag 8 are separate values despite their
    /// similar names.
    /// </summary>
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    private readonly List<TtaskTaskconfig4Proto> _ttaskTaskconfigItems = new List<TtaskTaskconfig4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Each task is framed by start-group and end-group markers rather than a length prefix;
    /// reading appends to this getter-only list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"ttaskTaskconfigItems", DataFormat = global::ProtoBuf.DataFormat.Group)]
    public List<TtaskTaskconfig4Proto> ttaskTaskconfigItems
    {
      get { return _ttaskTaskconfigItems; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
    /// <summary>
    /// The paging counts are independent of the list, and nothing here checks one against the
    /// other.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TtaskTaskconfig4ProtoDataPage")]
  public class TtaskTaskconfig4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null by default and omitted when null. Input without tag 1 leaves it null, so check it
    /// before reading ttaskTaskconfigItems.
    /// </summary>
    private TtaskTaskconfig4ProtoArray _ttaskTaskconfigArray = null;
    private int _totalCount = default(int);
    private int _pageSize = default(int);
    private int _pageNo = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttaskTaskconfigArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtaskTaskconfig4ProtoArray ttaskTaskconfigArray
    {
      get { return _ttaskTaskconfigArray; }
      set { _ttaskTaskconfigArray = value; }
    }

    /// <summary>
    /// Required, so always written, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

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
