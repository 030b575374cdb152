/*
 * Defines the protobuf-net wire shapes for startup activity schedule entries, in the same three
 * layers as the recharge rebate contracts: one entry, a list with update timestamps, and a page
 * with counts around that list. An entry carries a zone, display strings, a hot value, two
 * configuration strings, start and end times, and the shared bookkeeping fields. protobuf-net
 * builds each level through the parameterless constructor, sets members by tag, and appends
 * decoded entries into the list getter's instance. Each object keeps unknown tags in its extension
 * field, so a decode followed by a re-encode preserves them. Tags must match the sender, because
 * bytes are matched to members by number alone.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;
  
  [global::ProtoBuf.ProtoContractAttribute(Name="ToperateactivityStartupactivityschedule4Proto")]
  [global::System.Serializable]
  public class ToperateactivityStartupactivityschedule4Proto : global::ProtoBuf.IExtensible {
    public ToperateactivityStartupactivityschedule4Proto() {
    }
    
    private int _activitySeq;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activitySeq {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }
    private int _zoneId = default(int);
    /// <summary>
    /// Zone 0 is both the declared default and the initializer. An explicit 0 from the sender and
    /// an absent tag 2 therefore read back the same, and a 0 is never written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int zoneId {
      get { return _zoneId; }
      set { _zoneId = value; }
    }
    private string _activityIcon = "";
    /// <summary>
    /// Icon, title and description are plain strings with "" defaults. This class does no
    /// validation or trimming, so the sender's text arrives unchanged. After a round trip, an empty
    /// string cannot be told apart from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityIcon {
      get { return _activityIcon; }
      set { _activityIcon = value; }
    }
    private string _activityTitle = "";
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityTitle {
      get { return _activityTitle; }
      set { _activityTitle = value; }
    }
    private string _activityDesc = "";
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name="activityDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityDesc {
      get { return _activityDesc; }
      set { _activityDesc = value; }
    }
    private int _hot = default(int);
    /// <summary>
    /// hot is a varint, so a value of 1 costs two bytes including the key, and a negative value
    /// costs eleven. A 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name="hot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int hot {
      get { return _hot; }
      set { _hot = value; }
    }
    private string _activityTimeConfig = "";
    /// <summary>
    /// activityTimeConfig and activityConfig are opaque strings at this level. Nothing here parses
    /// them, so any format check falls to the code that reads them.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name="activityTimeConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityTimeConfig {
      get { return _activityTimeConfig; }
      set { _activityTimeConfig = value; }
    }
    private string _activityConfig = "";
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="activityConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityConfig {
      get { return _activityConfig; }
      set { _activityConfig = value; }
    }
    private long _startTime = default(long);
    /// <summary>
    /// startTime and endTime are independent: nothing here requires startTime to be no later than
    /// endTime. For example, startTime 5 is written as key byte 0x48 (9 shifted left by 3) followed
    /// by 0x05, while startTime 0 writes nothing at all. An unset time and a zero time are
    /// therefore indistinguishable after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name="startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long startTime {
      get { return _startTime; }
      set { _startTime = value; }
    }
    private long _endTime = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name="endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 repeat the bookkeeping fields of the rebate record, with the same numbers
    /// and encodings. Keep the two in step if either changes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Only a nonzero del_flag reaches the wire; the default 0 is dropped when writing.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stores unrecognised tags seen while reading. It is created lazily, only when
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name="ToperateactivityStartupactivityschedule4ProtoArray")]
  [global::System.Serializable]
  public class ToperateactivityStartupactivityschedule4ProtoArray : global::ProtoBuf.IExtensible {
    public ToperateactivityStartupactivityschedule4ProtoArray() {
    }
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Not the same field as lastUpdatedTime at tag 8, despite the similar name; each is read and
    /// written on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// There is no setter, so protobuf-net decodes every tag 7 entry and adds it to this one list
    /// in wire order. An empty list produces no bytes. Decoding into an object that already has
    /// entries appends rather than replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ToperateactivityStartupactivityschedule4Proto> _toperateactivityStartupactivityscheduleItems = new global::System.Collections.Generic.List<ToperateactivityStartupactivityschedule4Proto>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name="toperateactivityStartupactivityscheduleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ToperateactivityStartupactivityschedule4Proto> toperateactivityStartupactivityscheduleItems {
      get { return _toperateactivityStartupactivityscheduleItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContractAttribute(Name="ToperateactivityStartupactivityschedule4ProtoDataPage")]
  [global::System.Serializable]
  public class ToperateactivityStartupactivityschedule4ProtoDataPage : global::ProtoBuf.IExtensible {
    public ToperateactivityStartupactivityschedule4ProtoDataPage() {
    }
    
    /// <summary>
    /// Null until assigned or decoded. When tag 1 is missing it stays null, so readers must test it
    /// before using the entries. A null is omitted when writing.
    /// </summary>
    private ToperateactivityStartupactivityschedule4ProtoArray _toperateactivityStartupactivityscheduleArray = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name="toperateactivityStartupactivityscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ToperateactivityStartupactivityschedule4ProtoArray toperateactivityStartupactivityscheduleArray {
      get { return _toperateactivityStartupactivityscheduleArray; }
      set { _toperateactivityStartupactivityscheduleArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// IsRequired forces totalCount, pageSize and pageNo onto the wire even at 0, since no default
    /// is declared for them to be dropped against.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
