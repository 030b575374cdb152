/*
 * Defines protobuf-net message contracts for one table: a row record, a container holding a list
 * of rows with two update stamps, and a page record that wraps a container along with paging
 * counts. Each type implements IExtensible, so unknown fields read from the stream are kept with
 * the object. Optional fields carry DefaultValue attributes that match their initial field values,
 * so an absent field and an unset field read back the same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name="TtransformTrial4Proto")]
  public class TtransformTrial4Proto : IExtensible
  {
    /// <summary>
    /// Backs protobuf field 1, which is marked required, so protobuf-net writes it on every
    /// serialize even when it is zero.
    /// </summary>
    private int _id;
    /// <summary>
    /// Strings start as empty rather than null, matching DefaultValue(""), so a record that was
    /// never assigned holds its default from the start.
    /// </summary>
    private string _modelName = string.Empty;
    private string _localTransform = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private IExtension extensionObject;

/// <summary>
/// TwosComplement writes a plain varint: an id of 300 takes two bytes, but any negative id is
/// sign-extended to ten bytes.
/// </summary>
[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

/// <summary>
/// Optional with a default of "", so protobuf-net skips the field when it is empty, and a reader
/// that finds it absent keeps the initial empty string.
/// </summary>
[ProtoMember(2, IsRequired = false, Name="modelName", DataFormat = DataFormat.Default), DefaultValue("")]
    public string modelName
    {
      get { return _modelName; }
      set { _modelName = value; }
    }

[ProtoMember(3, IsRequired = false, Name="localTransform", DataFormat = DataFormat.Default)]
[DefaultValue("")]
    public string localTransform
    {
      get { return _localTransform; }
      set { _localTransform = value; }
    }

/// <summary>
/// Tags 189 to 191 are above 15, so each key needs two bytes (189 gives key 1512). The same three
/// tags appear in the other table's record.
/// </summary>
[ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

[ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

[ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// extensionObject is created only when createIfMissing is true, so records without unknown
    /// fields never allocate one.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name="TtransformTrial4ProtoArray")]
  public class TtransformTrial4ProtoArray : IExtensible
  {
    /// <summary>
    /// Readonly and created with the object, so the getter never returns null and callers fill it
    /// by adding items instead of assigning a new list.
    /// </summary>
    private readonly List<TtransformTrial4Proto> _ttransformTrialItems = new List<TtransformTrial4Proto>();
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

/// <summary>
/// Tag 1 and tag 8 are two separate stamps, and each is omitted from the output while it is zero.
/// </summary>
[ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    [ProtoMember(2, Name="ttransformTrialItems", DataFormat = DataFormat.Default)]
    public List<TtransformTrial4Proto> ttransformTrialItems
    {
      get { return _ttransformTrialItems; }
    }

[ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name="TtransformTrial4ProtoDataPage")]
  public class TtransformTrial4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Starts as null and stays null until it is assigned, so code that reads a page must check it
    /// before indexing into the items.
    /// </summary>
    private TtransformTrial4ProtoArray _ttransformTrialArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="ttransformTrialArray", DataFormat = DataFormat.Default)]
    public TtransformTrial4ProtoArray ttransformTrialArray
    {
      get { return _ttransformTrialArray; }
      set { _ttransformTrialArray = value; }
    }

/// <summary>
/// Tags 2 to 4 are required, so all three counts are written even when they are zero, such as on an
/// empty page.
/// </summary>
[ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

[ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

[ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
