/*
 * Defines protobuf-net contracts for a second table, following the same three-level shape: a row
 * record, a list container with two update stamps, and a page record holding one container plus
 * paging counts. The row has a required key, a set of integer and string columns, and three
 * trailing columns on high tags that reuse the numbers the other table uses. Every type keeps
 * unknown fields through IExtensible, so data from a wider schema is not lost when it is read and
 * then written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [Serializable, ProtoContract(Name="TtransformerChipmixinfo4Proto")]
  public class TtransformerChipmixinfo4Proto : IExtensible
  {
    /// <summary>
    /// The only required field of the row, carried at tag 1, so it is always present on the wire
    /// whatever its value.
    /// </summary>
    private int _id;
    private int _mechaId;
    private int _skillSeq;
    private int _chipId;
    /// <summary>
    /// Both string columns start as "" to agree with their DefaultValue, so they never begin as
    /// null.
    /// </summary>
    private string _chipName = string.Empty;
    private string _effectTips = string.Empty;
    private int _starLevel;
    private int _objectId;
    private int _expendNum;
    private int _skillId;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    private IExtension extensionObject;

/// <summary>
/// Encoded as a varint with no zigzag step: non-negative ids stay short, while negative ids always
/// cost ten bytes.
/// </summary>
[ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

/// <summary>
/// Optional with a default of zero, so a mechaId of 0 is left out of the output and a reader sees
/// the field as unset, returning 0.
/// </summary>
[ProtoMember(2, IsRequired = false, Name="mechaId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
/// <summary>
/// The remaining int columns default to zero and the string columns to "", so a freshly built row
/// has all of them at their defaults.
/// </summary>
[ProtoMember(3, IsRequired = false, Name="skillSeq", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
    public int skillSeq
    {
      get { return _skillSeq; }
      set { _skillSeq = value; }
    }
[ProtoMember(4, IsRequired = false, Name="chipId", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
    public int chipId
    {
      get { return _chipId; }
      set { _chipId = value; }
    }
[ProtoMember(5, IsRequired = false, Name="chipName", DataFormat = DataFormat.Default)]
[DefaultValue("")]
    public string chipName
    {
      get { return _chipName; }
      set { _chipName = value; }
    }
[ProtoMember(6, IsRequired = false, Name="effectTips", DataFormat = DataFormat.Default)]
[DefaultValue("")]
    public string effectTips
    {
      get { return _effectTips; }
      set { _effectTips = value; }
    }
[ProtoMember(7, IsRequired = false, Name="starLevel", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
    public int starLevel
    {
      get { return _starLevel; }
      set { _starLevel = value; }
    }
[ProtoMember(8, IsRequired = false, Name="objectId", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
    public int objectId
    {
      get { return _objectId; }
      set { _objectId = value; }
    }
[ProtoMember(9, IsRequired = false, Name="expendNum", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
    public int expendNum
    {
      get { return _expendNum; }
      set { _expendNum = value; }
    }
[ProtoMember(10, IsRequired = false, Name="skillId", DataFormat = DataFormat.TwosComplement)]
[DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }

/// <summary>
/// Tags 189, 190 and 191 sit at the same numbers as in the other table's record, so these three
/// columns share the same field numbers across both types.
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
    /// Fields that the contract does not recognise are stored in extensionObject, which is created
    /// lazily on the first request with createIfMissing set to true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name="TtransformerChipmixinfo4ProtoArray")]
  public class TtransformerChipmixinfo4ProtoArray : IExtensible
  {
    /// <summary>
    /// Created once and readonly, so the property has no setter. Callers fill this list by calling
    /// Add on the existing instance.
    /// </summary>
    private readonly List<TtransformerChipmixinfo4Proto> _ttransformerChipmixinfoItems = new List<TtransformerChipmixinfo4Proto>();
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private IExtension extensionObject;

/// <summary>
/// Both time stamps are optional and left off the wire while they are zero, so a reader cannot tell
/// an unset stamp from an explicit zero.
/// </summary>
[ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    [ProtoMember(2, Name="ttransformerChipmixinfoItems", DataFormat = DataFormat.Default)]
    public List<TtransformerChipmixinfo4Proto> ttransformerChipmixinfoItems
    {
      get { return _ttransformerChipmixinfoItems; }
    }

/// <summary>
/// Tag 8 is used here rather than tag 2, keeping it apart from lastUpdateTime at tag 1.
/// </summary>
[ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable, ProtoContract(Name="TtransformerChipmixinfo4ProtoDataPage")]
  public class TtransformerChipmixinfo4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Null until it is assigned, so a page built by a caller has no container until one is set.
    /// </summary>
    private TtransformerChipmixinfo4ProtoArray _ttransformerChipmixinfoArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name="ttransformerChipmixinfoArray", DataFormat = DataFormat.Default)]
    public TtransformerChipmixinfo4ProtoArray ttransformerChipmixinfoArray
    {
      get { return _ttransformerChipmixinfoArray; }
      set { _ttransformerChipmixinfoArray = value; }
    }

/// <summary>
/// Required, like pageSize and pageNo, so the totalCount is written even when it is zero.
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
