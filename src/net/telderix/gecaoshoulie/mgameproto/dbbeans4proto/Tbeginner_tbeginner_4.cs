/*
 * Declares the protobuf-net wire contracts that carry beginner tutorial rows. A row message holds
 * scalar fields plus several integer lists. An array message wraps many rows with two timestamps.
 * A page message wraps one array together with paging counts. Data nests from row to array to
 * page, and protobuf-net reads or writes each level through the attributes and parameterless
 * constructors. None of the classes checks that the per-vehicle lists have equal lengths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbeginnerTbeginner4Proto")]
  public class TbeginnerTbeginner4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor when it builds a row during
    /// deserialization and then fills the fields one by one.
    /// </summary>
    public TbeginnerTbeginner4Proto() {}
    
    private int _id;
    /// <summary>
    /// Because IsRequired is true, id is written to the wire even when it is 0, unlike the optional
    /// fields below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _beginnerLevelId = default(int);
    /// <summary>
    /// With IsRequired false and DefaultValue 0, a value of 0 is left out when written, and a
    /// reader that finds no field 2 keeps 0, so the two cases cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginnerLevelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beginnerLevelId
    {
      get { return _beginnerLevelId; }
      set { _beginnerLevelId = value; }
    }

    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net appends decoded elements into this
    /// existing instance and the property is never null. IsPacked is not set, so each element goes
    /// out as its own tagged varint. For example, three entries cost three tags.
    /// </summary>
    private readonly List<int> _experienceMechaId = new List<int>();
    /// <summary>
    /// TwosComplement writes plain varints, so a negative id takes ten bytes, while small positive
    /// values take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"experienceMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> experienceMechaId
    {
      get { return _experienceMechaId; }
    }

    private readonly List<int> _experienceMechaLevel = new List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"experienceMechaLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> experienceMechaLevel
    {
      get { return _experienceMechaLevel; }
    }

    private readonly List<int> _experienceMechaStarLevel = new List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"experienceMechaStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> experienceMechaStarLevel
    {
      get { return _experienceMechaStarLevel; }
    }

    private readonly List<int> _experienceMechaCrystalClass = new List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"experienceMechaCrystalClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> experienceMechaCrystalClass
    {
      get { return _experienceMechaCrystalClass; }
    }

    /// <summary>
    /// Only X and Z end coordinates are carried here. A consumer that pairs them by index relies on
    /// both lists having the same count.
    /// </summary>
    private readonly List<int> _guideArrowEndX = new List<int>();
    [global::ProtoBuf.ProtoMember(7, Name=@"guideArrowEndX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> guideArrowEndX
    {
      get { return _guideArrowEndX; }
    }

    private readonly List<int> _guideArrowEndZ = new List<int>();
    [global::ProtoBuf.ProtoMember(8, Name=@"guideArrowEndZ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> guideArrowEndZ
    {
      get { return _guideArrowEndZ; }
    }

    private long _added_time_long = default(long);
    /// <summary>
    /// Field numbers 189 to 191 are above 15, so each of these fields needs a two-byte tag, one
    /// byte more than fields 1 to 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// An int rather than a bool. A value of 0 is dropped on write by the DefaultValue rule, so an
    /// absent field reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields this contract does not know, so they survive a read-then-write round trip.
    /// protobuf-net creates it only when createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbeginnerTbeginner4ProtoArray")]
  public class TbeginnerTbeginner4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TbeginnerTbeginner4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Fields 1 and 8 are two separate long timestamps with distinct names. Both are omitted on
    /// write when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private readonly List<TbeginnerTbeginner4Proto> _tbeginnerTbeginnerItems = new List<TbeginnerTbeginner4Proto>();
    /// <summary>
    /// DataFormat.Default writes each row as its own length-prefixed nested message under field 2,
    /// one entry per list element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tbeginnerTbeginnerItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TbeginnerTbeginner4Proto> tbeginnerTbeginnerItems
    {
      get { return _tbeginnerTbeginnerItems; }
    }

    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TbeginnerTbeginner4ProtoDataPage")]
  public class TbeginnerTbeginner4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TbeginnerTbeginner4ProtoDataPage() {}
    
    /// <summary>
    /// The reference starts out null after construction, because the field has no initializer and
    /// the setter does no check.
    /// </summary>
    private TbeginnerTbeginner4ProtoArray _tbeginnerTbeginnerArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tbeginnerTbeginnerArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TbeginnerTbeginner4ProtoArray tbeginnerTbeginnerArray
    {
      get { return _tbeginnerTbeginnerArray; }
      set { _tbeginnerTbeginnerArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are all required, so they are written even when 0. Nothing
    /// here computes them from the wrapped rows, so they must be set by hand to match.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 }
