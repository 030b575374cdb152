/*
 * Describes rank-level configuration as protobuf-net messages. Each record pairs an id with rankup
 * and rankdown thresholds and a reward string. A list message groups records under update
 * timestamps, and a page message wraps that list with paging figures. The classes share no runtime
 * state beyond containment: the page holds the list, which holds the records. Fields an incoming
 * message carries but these contracts lack are kept in each object's extension holder and written
 * back on reserialisation.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  #region Messages
  /// <summary>
  /// rankup and rankdown are independent ints; nothing here checks that one exceeds the other or
  /// that either is positive.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "TcompeterankLevelrank4Proto")]
  public class TcompeterankLevelrank4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    private int _rankup;
    private int _rankdown;
    /// <summary>
    /// Initialised to empty so it matches DefaultValue("") and is omitted from output until set to
    /// other text.
    /// </summary>
    private string _reward = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Unknown-field holder, left null until the serializer first requests it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public TcompeterankLevelrank4Proto()
    {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // The ref argument lets protobuf-net create and keep the holder inside this instance on
      // demand.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Required, so id is always emitted, including the value 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set {
        _id = value;
      }
    }

    /// <summary>
    /// A rankup of 0 equals its DefaultValue, so it is omitted on write and a reader cannot tell 0
    /// from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "rankup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rankup {
      get { return _rankup; }
      set {
        _rankup = value;
      }
    }

    /// <summary>
    /// Same omission rule as rankup; a negative rankdown is still written, as a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "rankdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rankdown {
      get { return _rankdown; }
      set {
        _rankdown = value;
      }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward {
      get { return _reward; }
      set {
        _reward = value;
      }
    }

    /// <summary>
    /// Bookkeeping fields 189 to 191 sit apart from data fields 1 to 4; their values pass through
    /// as given, with no unit conversion here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long added_time_long {
      get { return _added_time_long; }
      set {
        _added_time_long = value;
      }
    }

    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set {
        _lastupdated_time_long = value;
      }
    }

    /// <summary>
    /// Stored as an int, not a bool: any nonzero value is written, and 0 is left out.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag {
      get { return _del_flag; }
      set {
        _del_flag = value;
      }
    }

  }

  /// <summary>
  /// List message for level-rank records with two independent timestamp fields.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "TcompeterankLevelrank4ProtoArray")]
  public class TcompeterankLevelrank4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Never null and never replaced; deserialisation fills this same list, so reusing an instance
    /// adds to the items already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TcompeterankLevelrank4Proto> _tcompeterankLevelrankItems = new global::System.Collections.Generic.List<TcompeterankLevelrank4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;

    public TcompeterankLevelrank4ProtoArray()
    {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set {
        _lastUpdateTime = value;
      }
    }

    /// <summary>
    /// Repeated field 2, written one record per entry; an empty list emits no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "tcompeterankLevelrankItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TcompeterankLevelrank4Proto> tcompeterankLevelrankItems {
      get { return _tcompeterankLevelrankItems; }
    }

    /// <summary>
    /// Separate from lastUpdateTime at field 1; this class never syncs the two, so setting one
    /// leaves the other untouched.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set {
        _lastUpdatedTime = value;
      }
    }

  }

  /// <summary>
  /// Page message wrapping one list with totalCount, pageSize and pageNo, none of them derived or
  /// checked here.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "TcompeterankLevelrank4ProtoDataPage")]
  public class TcompeterankLevelrank4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until assigned; when present, it is serialised as a sub-message under field 1.
    /// </summary>
    private TcompeterankLevelrank4ProtoArray _tcompeterankLevelrankArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    public TcompeterankLevelrank4ProtoDataPage()
    {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "tcompeterankLevelrankArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TcompeterankLevelrank4ProtoArray tcompeterankLevelrankArray {
      get { return _tcompeterankLevelrankArray; }
      set {
        _tcompeterankLevelrankArray = value;
      }
    }

    /// <summary>
    /// Required like the other paging counts, so a value of 0 is still written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set {
        _totalCount = value;
      }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set {
        _pageSize = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set {
        _pageNo = value;
      }
    }

  }

  #endregion

}

#endregion Designer generated code
