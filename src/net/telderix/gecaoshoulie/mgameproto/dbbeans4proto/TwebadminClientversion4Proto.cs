/*
 * Defines protobuf-net message contracts for three types: a version record, a list wrapper
 * carrying such records plus two update timestamps, and a page wrapper pairing that list with
 * paging counts. They follow the same flow as the schedule contracts: records are built, added to
 * the wrapper's item list, optionally placed in a page, then serialized and decoded back. Each
 * class keeps an extension slot so unrecognised fields survive a round trip. Instances share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// The contract name appears only in schema descriptions; encoded messages identify members
  /// solely by field number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminClientversion4Proto")]
  public class TwebadminClientversion4Proto : global::ProtoBuf.IExtensible
  {
    public TwebadminClientversion4Proto() {}
    
    private int _id;
    /// <summary>
    /// Text fields start as "" to match their DefaultValue(""), so a new or decoded record without
    /// these fields reports "" rather than null.
    /// </summary>
    private string _versionName = "";
    private string _platform = "";
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Field 1 is required, so protobuf-net always writes id, even when it is 0; the optional
    /// members below are skipped when they equal their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// An optional member with DefaultValue "" is not written while it holds "", and a reader
    /// missing it keeps the initializer's "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"versionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string versionName
    {
      get { return _versionName; }
      set { _versionName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
  
    /// <summary>
    /// Fields 189 to 191 reuse the numbers of the schedule record's bookkeeping members; changing
    /// them breaks decoding of data already written, and each needs a two-byte tag.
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
    /// Stores wire fields unknown to this class and re-emits them when serializing, so newer fields
    /// are kept.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminClientversion4ProtoArray")]
  public class TwebadminClientversion4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TwebadminClientversion4ProtoArray() {}
    
    /// <summary>
    /// The two timestamps sit on fields 1 and 8 and are set independently; neither is derived from
    /// the items.
    /// </summary>
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// The list is readonly and never null; protobuf-net adds decoded items to it, so decoding into
    /// an instance that already holds items appends to the existing entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TwebadminClientversion4Proto> _twebadminClientversionItems = new global::System.Collections.Generic.List<TwebadminClientversion4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Each item is written as its own length-delimited entry under field 2, in list order. An
    /// empty list produces no bytes, and a null item makes serialization throw.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"twebadminClientversionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TwebadminClientversion4Proto> twebadminClientversionItems
    {
      get { return _twebadminClientversionItems; }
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TwebadminClientversion4ProtoDataPage")]
  public class TwebadminClientversion4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TwebadminClientversion4ProtoDataPage() {}
    /// <summary>
    /// The array reference starts null; assign a TwebadminClientversion4ProtoArray before reading
    /// items through it.
    /// </summary>
    private TwebadminClientversion4ProtoArray _twebadminClientversionArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"twebadminClientversionArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TwebadminClientversion4ProtoArray twebadminClientversionArray
    {
      get { return _twebadminClientversionArray; }
      set { _twebadminClientversionArray = value; }
    }
    /// <summary>
    /// Required paging fields are always written, zeros included, and are kept exactly as set, with
    /// no check that pageNo and pageSize agree with totalCount.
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
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
}
