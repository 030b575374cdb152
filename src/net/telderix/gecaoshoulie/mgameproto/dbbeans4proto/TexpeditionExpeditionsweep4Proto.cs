/*
 * Defines protobuf-net wire contracts for a sweep price record, a list of such records and a paged
 * wrapper. It follows the same pattern as the floor record contracts: required id, optional
 * members left off the wire at their default, timestamps and del_flag at tags 189–191, and an
 * extension object for unknown fields. The record's payload is an integer floor count and a price
 * kept as an opaque string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// One sweep setting, keyed by a required id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TexpeditionExpeditionsweep4Proto")]
  public class TexpeditionExpeditionsweep4Proto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Required, so it is written even when 0 and needs no default initializer.
    /// </summary>
    private int _id;
    private int _sweepFloors = default(int);
    /// <summary>
    /// Starts as an empty string, which also equals its DefaultValue, so an unset price is not
    /// written.
    /// </summary>
    private string _sweepPrice = "";
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public TexpeditionExpeditionsweep4Proto() {}
    
    /// <summary>
    /// Tag 1 here, whereas the floor record puts its id at tag 10, so the two record types do not
    /// share a tag layout.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tag 3. Tag 2 is not declared in this class, so any data under it goes to the extension
    /// object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sweepFloors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int sweepFloors
    {
      get { return _sweepFloors; }
      set { _sweepFloors = value; }
    }
    /// <summary>
    /// Length-delimited string at tag 4. The client reads and writes it as given and never parses
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sweepPrice", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string sweepPrice
    {
      get { return _sweepPrice; }
      set { _sweepPrice = value; }
    }
    /// <summary>
    /// Same tags as the floor record's timestamps. A member is omitted when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Lets protobuf-net store unknown fields from a read so they can be written back later.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TexpeditionExpeditionsweep4ProtoArray")]
  public class TexpeditionExpeditionsweep4ProtoArray : global::ProtoBuf.IExtensible
  {
    
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Readonly and never null. Decoded records are appended to this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TexpeditionExpeditionsweep4Proto> _texpeditionExpeditionsweepItems = new global::System.Collections.Generic.List<TexpeditionExpeditionsweep4Proto>();
    private global::ProtoBuf.IExtension extensionObject;

    public TexpeditionExpeditionsweep4ProtoArray() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Getter only, so protobuf-net fills the existing list. Merging into a reused instance adds to
    /// earlier items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"texpeditionExpeditionsweepItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TexpeditionExpeditionsweep4Proto> texpeditionExpeditionsweepItems
    {
      get { return _texpeditionExpeditionsweepItems; }
    }
  
    /// <summary>
    /// Tag 8, kept apart from lastUpdateTime at tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TexpeditionExpeditionsweep4ProtoDataPage")]
  public class TexpeditionExpeditionsweep4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Stays null until it is assigned or read from the wire.
    /// </summary>
    private TexpeditionExpeditionsweep4ProtoArray _texpeditionExpeditionsweepArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;
    public TexpeditionExpeditionsweep4ProtoDataPage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"texpeditionExpeditionsweepArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TexpeditionExpeditionsweep4ProtoArray texpeditionExpeditionsweepArray
    {
      get { return _texpeditionExpeditionsweepArray; }
      set { _texpeditionExpeditionsweepArray = value; }
    }
    /// <summary>
    /// Required, so it is always serialized, even when it is 0.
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
    /// Per-page extension storage, the same as in the other contracts.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
