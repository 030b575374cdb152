/*
 * Defines protobuf-net message contracts for three types: a schedule record, a list wrapper that
 * holds those records along with two update timestamps, and a page wrapper that pairs such a list
 * with paging counts. A sender fills record objects, adds them to the wrapper's item list,
 * optionally places that list in a page, and serializes. A receiver decodes the attributed members
 * back into new objects. Each class keeps its own extension slot, so fields it does not recognise
 * survive a read and a re-write. Instances share no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// The contract name is used when protobuf-net describes the schema; the wire format carries only
  /// field numbers, so renaming the contract alone does not change encoded bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminActivitiesschedule4Proto")]
  public class TwebadminActivitiesschedule4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A public parameterless constructor lets protobuf-net create instances while decoding; the
    /// field initializers run first, so a decoded empty message reports empty strings and zeros.
    /// </summary>
    public TwebadminActivitiesschedule4Proto() {}
    
    private int _activitySeq;
    private int _zoneId;
    private int _activityTypeId;
    /// <summary>
    /// Text fields start as "" rather than null, matching their DefaultValue(""), so a fresh record
    /// reports "" for every text member; a setter can still store null.
    /// </summary>
    private string _activityIcon = "";
    private string _activityTitle = "";
    private string _activityDesc = "";
    /// <summary>
    /// default(long) and default(int) are zero, the same as having no initializer; they line up
    /// with the DefaultValue attributes on the matching properties.
    /// </summary>
    private long _startTime = default(long);
    private long _endTime = default(long);
    private int _hot = default(int);
    private string _activityConfig = "";
    private int _isDisabled = default(int);
    private int _sortingOrder = default(int);
    private int _openLevel = default(int);
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activitySeq
    {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }

    /// <summary>
    /// Field 2 uses a plain varint under TwosComplement, so the byte count depends on the value:
    /// 300 takes two bytes, while any negative zone value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId
    {
      get { return _zoneId; }
      set { _zoneId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activityTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int activityTypeId
    {
      get { return _activityTypeId; }
      set { _activityTypeId = value; }
    }

    /// <summary>
    /// Field 4 is a length-delimited UTF-8 string. Because it is optional with DefaultValue "",
    /// protobuf-net skips it when it holds "". A reader that finds no field 4 keeps the "" from the
    /// initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityIcon
    {
      get { return _activityIcon; }
      set { _activityIcon = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activityTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")] 
    public string activityTitle
    {
      get { return _activityTitle; }
      set { _activityTitle = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activityDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityDesc
    {
      get { return _activityDesc; }
      set { _activityDesc = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long startTime
    {
      get { return _startTime; }
      set { _startTime = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hot
    {
      get { return _hot; }
      set { _hot = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activityConfig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activityConfig
    {
      get { return _activityConfig; }
      set { _activityConfig = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isDisabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isDisabled
    {
      get { return _isDisabled; }
      set { _isDisabled = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sortingOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sortingOrder
    {
      get { return _sortingOrder; }
      set { _sortingOrder = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
  
    /// <summary>
    /// Field numbers 189 to 191 are the wire identity of these bookkeeping members and must stay
    /// unchanged, or previously written data decodes into the wrong member or lands in the
    /// extension slot; numbers from 16 upward need a two-byte tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds wire fields that match no member of this class; protobuf-net writes them back out when
    /// serializing, so a message passing through this type keeps fields added by newer senders.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    #region IExtensible Members
    /// <summary>
    /// With createIfMissing false this returns the current slot, which may be null; with true it
    /// allocates the slot on first use through the ref parameter and returns it.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminActivitiesschedule4ProtoArray")]
  public class TwebadminActivitiesschedule4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TwebadminActivitiesschedule4ProtoArray() {}
    
    /// <summary>
    /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are independent values; setting one
    /// never changes the other.
    /// </summary>
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// The list is readonly and created eagerly, so it is never null and has no setter.
    /// protobuf-net fills it by adding decoded items, which means decoding into an instance that
    /// already holds items appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TwebadminActivitiesschedule4Proto> _twebadminActivitiesscheduleItems = new global::System.Collections.Generic.List<TwebadminActivitiesschedule4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Repeated field 2 writes one length-delimited entry per item, in list order. An empty list
    /// writes nothing, and a null element makes protobuf-net throw during serialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"twebadminActivitiesscheduleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TwebadminActivitiesschedule4Proto> twebadminActivitiesscheduleItems
    {
      get { return _twebadminActivitiesscheduleItems; }
    }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminActivitiesschedule4ProtoDataPage")]
  public class TwebadminActivitiesschedule4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TwebadminActivitiesschedule4ProtoDataPage() {}
    /// <summary>
    /// The array reference starts null, so code reading it must check for null or assign an array
    /// first.
    /// </summary>
    private TwebadminActivitiesschedule4ProtoArray _twebadminActivitiesscheduleArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"twebadminActivitiesscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TwebadminActivitiesschedule4ProtoArray twebadminActivitiesscheduleArray
    {
      get { return _twebadminActivitiesscheduleArray; }
      set { _twebadminActivitiesscheduleArray = value; }
    }
    /// <summary>
    /// IsRequired makes protobuf-net always write totalCount, pageSize and pageNo, even at zero.
    /// The values are stored as given with no range or consistency check; for example, pageNo 3
    /// with totalCount 0 passes through unchanged.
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
    /// <summary>
    /// This is the same unknown-field slot as in the record class, kept per page instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
