/*
 * Defines protobuf-net message contracts for fight-power reward configuration. Each record pairs a
 * fightValue threshold with an itemReward string. A list message carries many records plus two
 * update timestamps, and a page message nests that list with paging counts. The ProtoMember field
 * numbers, not property names or declaration order, fix the wire layout, so they must stay
 * unchanged for existing data to read back. No member validates or transforms anything: callers
 * set properties and hand the object to the serializer.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {

  #region Messages
  /// <summary>
  /// One reward row: data fields take numbers 1 to 3, and the bookkeeping fields (added time,
  /// last-updated time, del_flag) sit at 189 to 191, so data fields added between them leave
  /// existing numbers untouched.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "TcompeterankFightvaluereward4Proto")]
  public class TcompeterankFightvaluereward4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    private int _fightValue;
    /// <summary>
    /// Starts as empty rather than null so a new instance matches DefaultValue("") below and the
    /// field stays off the wire until given other text.
    /// </summary>
    private string _itemReward = string.Empty;
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
    /// <summary>
    /// Holder for fields the contract doesn't declare; it stays null until protobuf-net asks for it
    /// with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    public TcompeterankFightvaluereward4Proto()
    {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Passing the field by ref lets the library allocate and store the holder on first need, so
      // unknown fields read earlier are written again on the next serialisation.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// IsRequired makes protobuf-net always write id, even when it is 0, whereas optional members
    /// equal to their DefaultValue are skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set {
        _id = value;
      }
    }

    /// <summary>
    /// A fightValue of 0 matches DefaultValue(0), so it is not written and reads back as 0 from
    /// absence; TwosComplement means plain varint, so a negative value costs ten bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightValue {
      get { return _fightValue; }
      set {
        _fightValue = value;
      }
    }

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemReward {
      get { return _itemReward; }
      set {
        _itemReward = value;
      }
    }

    /// <summary>
    /// Renaming this property is harmless, but changing 189 would stop existing data from mapping
    /// onto it.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(0L)]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = "added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long added_time_long {
      get { return _added_time_long; }
      set {
        _added_time_long = value;
      }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = "lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set {
        _lastupdated_time_long = value;
      }
    }

    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = "del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int del_flag {
      get { return _del_flag; }
      set {
        _del_flag = value;
      }
    }

  }

  /// <summary>
  /// Groups reward records under two long timestamps at fields 1 and 8; both are stored exactly as
  /// the caller sets them.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "TcompeterankFightvaluereward4ProtoArray")]
  public class TcompeterankFightvaluereward4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    /// <summary>
    /// Readonly and created with the instance, so the getter-only property is never null;
    /// protobuf-net adds decoded items to this existing list, so deserialising into a reused
    /// instance appends to what it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TcompeterankFightvaluereward4Proto> _tcompeterankFightvaluerewardItems = new global::System.Collections.Generic.List<TcompeterankFightvaluereward4Proto>();
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;

    public TcompeterankFightvaluereward4ProtoArray()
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
    /// Repeated field 2: each record goes out as its own length-delimited entry, and an empty list
    /// writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "tcompeterankFightvaluerewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TcompeterankFightvaluereward4Proto> tcompeterankFightvaluerewardItems {
      get { return _tcompeterankFightvaluerewardItems; }
    }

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
  /// One page of reward records plus totalCount, pageSize and pageNo; nothing here computes or
  /// cross-checks them, so agreement between the counts and the list length depends on whoever
  /// fills the page.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "TcompeterankFightvaluereward4ProtoDataPage")]
  public class TcompeterankFightvaluereward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until assigned; when set, the list is written as a nested message under field 1.
    /// </summary>
    private TcompeterankFightvaluereward4ProtoArray _tcompeterankFightvaluerewardArray;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    public TcompeterankFightvaluereward4ProtoDataPage()
    {
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "tcompeterankFightvaluerewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TcompeterankFightvaluereward4ProtoArray tcompeterankFightvaluerewardArray {
      get { return _tcompeterankFightvaluerewardArray; }
      set {
        _tcompeterankFightvaluerewardArray = value;
      }
    }

    /// <summary>
    /// Required, so written even when 0: an empty result still carries totalCount 0 along with
    /// pageSize and pageNo.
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
