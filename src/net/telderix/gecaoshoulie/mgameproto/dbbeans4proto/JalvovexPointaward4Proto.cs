/*
 * Declares three nested protobuf-net contracts. The first is a record with a required integral
 * field, an optional rewardid, and add, update and delete markers at tags 189 to 191. The second
 * is a list wrapper that repeats such records as field 2 next to two timestamp fields, and the
 * third is a page wrapper that carries one list with required count and paging fields. Each type
 * keeps undeclared fields in its own lazily created extension store, so they are written back out
 * on the next serialization.
 */
#pragma warning disable 1591, 0612

using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name=@"JalvovexPointaward4Proto")]
  public class JalvovexPointaward4Proto : global::ProtoBuf.IExtensible
  {
    public JalvovexPointaward4Proto() {}
    
    private int _integral;
    /// <summary>
    /// Required, so integral is written even when 0; tag 1 with varint type gives a single 0x08 tag
    /// byte followed by the value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"integral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int integral
    {
      get { return _integral; }
      set { _integral = value; }
    }
    private int _rewardid = default(int);
    /// <summary>
    /// rewardid is left out of the stream when it equals 0 and comes back as 0 if absent, so a
    /// reader cannot distinguish an unset id from an explicit 0.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardid
    {
      get { return _rewardid; }
      set { _rewardid = value; }
    }
    private long _added_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stays null until an unknown field is read or an extension is requested with createIfMissing
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"JalvovexPointaward4ProtoArray")]
  public class JalvovexPointaward4ProtoArray : global::ProtoBuf.IExtensible
  {
    public JalvovexPointaward4ProtoArray() {}

    private long _lastUpdateTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Never null; decoding appends to the existing items rather than swapping in a new list, so an
    /// instance that already holds items gains the decoded ones after them.
    /// </summary>
    private readonly List<JalvovexPointaward4Proto> _jalvovexPointawardItems = new List<JalvovexPointaward4Proto>();
    [ProtoMember(2, Name=@"jalvovexPointawardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<JalvovexPointaward4Proto> jalvovexPointawardItems
    {
      get { return _jalvovexPointawardItems; }
    }
  
    /// <summary>
    /// Tag 8 is independent of tag 1 above; each of the two timestamps is written only when it is
    /// nonzero.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"JalvovexPointaward4ProtoDataPage")]
  public class JalvovexPointaward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public JalvovexPointaward4ProtoDataPage() {}
    
    private JalvovexPointaward4ProtoArray _jalvovexPointawardArray;
    /// <summary>
    /// Required member that protobuf-net writes as a nested length-prefixed message under tag 1,
    /// with its own items inside it as repeated field 2.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"jalvovexPointawardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public JalvovexPointaward4ProtoArray jalvovexPointawardArray
    {
      get { return _jalvovexPointawardArray; }
      set { _jalvovexPointawardArray = value; }
    }
    private int _totalCount;
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

#pragma warning restore 1591, 0612
