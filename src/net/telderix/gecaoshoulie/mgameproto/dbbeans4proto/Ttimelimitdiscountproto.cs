/*
 * Defines the protobuf-net contracts for time-limited discount data in three layers: a single
 * record, a list type that holds those records together with two update timestamps, and a page
 * type that refers to a list and adds paging counters. Data nests outward to inward as page, list,
 * records. Every type implements IExtensible, so each instance keeps a private extension object
 * for field data its contract does not declare. The members hold no logic of their own; the
 * serializer reads and fills them through the field-backed properties.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"TtimelimitdiscountTimelimitdiscounttime4Proto")]
  public class TtimelimitdiscountTimelimitdiscounttime4Proto : IExtensible
  {
    private int _id;
    private int _continueTime;
    private int _guiedId;
    private string _showTxt = string.Empty;
    private string _showTxt1 = string.Empty;
    private string _showTxt2 = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Starts null and is created lazily through the IExtensible method below, so records without
    /// unknown fields carry no extension storage.
    /// </summary>
    private IExtension extensionObject;
    
    /// <summary>
    /// Because the field is required, id is always written, even when it is 0. TwosComplement is
    /// plain varint encoding, so a negative id such as -1 takes ten bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id    
    {
      get { return _id; }
      set { _id = value; }
    }
    
    [ProtoMember(2, IsRequired = false, Name=@"continueTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int continueTime    
    {
      get { return _continueTime; }
      set { _continueTime = value; }
    }
    
    [ProtoMember(3, IsRequired = false, Name=@"guiedId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guiedId    
    {
      get { return _guiedId; }
      set { _guiedId = value; }
    }
    
    [ProtoMember(4, IsRequired = false, Name=@"showTxt", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string showTxt    
    {
      get { return _showTxt; }
      set { _showTxt = value; }
    }
    
    [ProtoMember(5, IsRequired = false, Name=@"showTxt1", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string showTxt1    
    {
      get { return _showTxt1; }
      set { _showTxt1 = value; }
    }
    
    [ProtoMember(6, IsRequired = false, Name=@"showTxt2", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string showTxt2    
    {
      get { return _showTxt2; }
      set { _showTxt2 = value; }
    }
    
    /// <summary>
    /// Tags 189 to 191 sit far above the other tags. With DefaultValue 0, a zero timestamp is left
    /// out when writing and reads back as 0 when it is absent.
    /// </summary>
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long added_time_long    
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastupdated_time_long    
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    
    /// <summary>
    /// del_flag follows the same default rule, so a flag of 0 is never sent and an absent flag
    /// reads as 0.
    /// </summary>
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int del_flag    
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Extensible.GetExtensionObject creates the storage only when createIfMissing is true.
    /// Otherwise it returns whatever the field already holds, which may be null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [Serializable, ProtoContract(Name=@"TtimelimitdiscountTimelimitdiscounttime4ProtoArray")]
  public class TtimelimitdiscountTimelimitdiscounttime4ProtoArray : IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// This list is readonly and created with the object, so it is never null. Callers fill it in
    /// place because there is no setter to replace it.
    /// </summary>
    private readonly List<TtimelimitdiscountTimelimitdiscounttime4Proto> _ttimelimitdiscountTimelimitdiscounttimeItems = new List<TtimelimitdiscountTimelimitdiscounttime4Proto>();
    private long _lastUpdatedTime;
    private IExtension extensionObject;
    
    /// <summary>
    /// Timestamps use tags 1 and 8 with a gap between them. Each is skipped on write while it
    /// equals 0.
    /// </summary>
    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdateTime    
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    
    [ProtoMember(2, Name=@"ttimelimitdiscountTimelimitdiscounttimeItems", DataFormat = DataFormat.Default)]
    public List<TtimelimitdiscountTimelimitdiscounttime4Proto> ttimelimitdiscountTimelimitdiscounttimeItems
    {
      get { return _ttimelimitdiscountTimelimitdiscounttimeItems; }
    }
  
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdatedTime    
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [Serializable, ProtoContract(Name=@"TtimelimitdiscountTimelimitdiscounttime4ProtoDataPage")]
  public class TtimelimitdiscountTimelimitdiscounttime4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// This field has no initializer, so it stays null until something assigns a list.
    /// </summary>
    private TtimelimitdiscountTimelimitdiscounttime4ProtoArray _ttimelimitdiscountTimelimitdiscounttimeArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;
    
    [ProtoMember(1, IsRequired = false, Name=@"ttimelimitdiscountTimelimitdiscounttimeArray", DataFormat = DataFormat.Default)]
    public TtimelimitdiscountTimelimitdiscounttime4ProtoArray ttimelimitdiscountTimelimitdiscounttimeArray    
    {
      get { return _ttimelimitdiscountTimelimitdiscounttimeArray; }
      set { _ttimelimitdiscountTimelimitdiscounttimeArray = value; }
    }
    
    /// <summary>
    /// The three paging counters are required, so each is written even when zero. For example, an
    /// empty first page still sends totalCount 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount    
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize    
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo    
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// This works the same as in the other two types: extension storage exists per instance and is
    /// never shared between a page and its list.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
