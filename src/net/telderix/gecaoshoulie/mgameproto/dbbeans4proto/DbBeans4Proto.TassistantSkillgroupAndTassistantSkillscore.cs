/*
 * Defines protobuf-net message contracts for two record kinds, a skill group and a skill score.
 * Each kind comes in three shapes: a single entry, an Array wrapper holding a list of entries plus
 * timestamps, and a DataPage wrapper that nests one Array with paging counts. The classes hold no
 * logic. protobuf-net reads the ProtoMember tags to encode and decode them, so the tag numbers,
 * not the property names, must match the other side. Every class implements IExtensible, so fields
 * this build does not know survive a decode followed by a re-encode.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// One skill group: a required id and three optional skill slots. The slots are plain ints with
  /// no ordering or uniqueness check here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantSkillgroup4Proto")]
  public class TassistantSkillgroup4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor when decoding.
    /// Removing it or adding required arguments would break deserialization.
    /// </summary>
    public TassistantSkillgroup4Proto() {}
    
    private int _groupId;
    /// <summary>
    /// IsRequired = true makes protobuf-net write groupId even when it is 0. That way the id is
    /// always present on the wire, unlike the optional fields below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupId
    {
      get { return _groupId; }
      set { _groupId = value; }
    }
    private int _skillId1;
    /// <summary>
    /// With IsRequired = false and a DefaultValue of 0, protobuf-net skips the field when it is 0.
    /// A decoded entry with an empty slot therefore reads back 0, and a reader cannot tell "never
    /// set" from "set to 0".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId1
    {
      get { return _skillId1; }
      set { _skillId1 = value; }
    }
    private int _skillId2;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId2
    {
      get { return _skillId2; }
      set { _skillId2 = value; }
    }
    private int _skillId3;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId3
    {
      get { return _skillId3; }
      set { _skillId3 = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Tags 189 to 191 need a two-byte field key: for example (189 &lt;&lt; 3) | 0 = 1512, which
    /// encodes as a two-byte varint. These tag numbers are shared by both entry types in this file,
    /// so they must stay identical if the other side uses them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Encoded as a varint like the other ints, and omitted when 0. Only non-zero values actually
    /// travel.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject, and stays null until protobuf-net needs it
    /// to store unknown fields from a decode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation: protobuf-net calls it through IExtensible, so it is not
    /// visible on the class's public surface.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a list of skill groups together with two separate long fields, lastUpdateTime at tag 1
  /// and lastUpdatedTime at tag 8. They are distinct on the wire, and setting one does not touch
  /// the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantSkillgroup4ProtoArray")]
  public class TassistantSkillgroup4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TassistantSkillgroup4ProtoArray() {}
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created with the object and has no setter, so it is never null. protobuf-net
    /// adds decoded items to it, which means merging a second message into the same instance
    /// appends entries instead of replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TassistantSkillgroup4Proto> _tassistantSkillgroupItems = new global::System.Collections.Generic.List<TassistantSkillgroup4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tassistantSkillgroupItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TassistantSkillgroup4Proto> tassistantSkillgroupItems
    {
      get { return _tassistantSkillgroupItems; }
    }
  
    /// <summary>
    /// Tag 8 rather than 3, so tags 3 to 7 are unused in this contract. The field is omitted from
    /// output when 0.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One page of skill groups: the nested Array plus totalCount, pageSize and pageNo, all marked
  /// required. These counts are stored as given; nothing here checks them against the list length
  /// or against each other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantSkillgroup4ProtoDataPage")]
  public class TassistantSkillgroup4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TassistantSkillgroup4ProtoDataPage() {}
    
    /// <summary>
    /// Not initialised, so a newly constructed page holds null here until a caller assigns an Array
    /// or a decode fills it.
    /// </summary>
    private TassistantSkillgroup4ProtoArray _tassistantSkillgroupArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantSkillgroupArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TassistantSkillgroup4ProtoArray tassistantSkillgroupArray
    {
      get { return _tassistantSkillgroupArray; }
      set { _tassistantSkillgroupArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Always written, even when 0, so an empty result still carries an explicit count.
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One skill score: a required skillId with an optional score and level, plus the same sync
  /// fields at tags 189 to 191 as the skill group entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantSkillscore4Proto")]
  public class TassistantSkillscore4Proto : global::ProtoBuf.IExtensible
  {
    public TassistantSkillscore4Proto() {}
    
    private int _skillId;
    /// <summary>
    /// The only field written when 0. An entry whose other values are all 0 encodes to just this
    /// field's key and value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    private int _skillScore;
    /// <summary>
    /// TwosComplement is a plain varint, so for example 300 takes two bytes. A negative score or
    /// level takes ten bytes, because its sign is extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillScore
    {
      get { return _skillScore; }
      set { _skillScore = value; }
    }
    private int _skillLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillLevel
    {
      get { return _skillLevel; }
      set { _skillLevel = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Long timestamps use the same varint encoding and are dropped from output when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// Same encoding and zero-omission rule as del_flag on the skill group entry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mirrors the skill group Array: a list of scores plus lastUpdateTime at tag 1 and
  /// lastUpdatedTime at tag 8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantSkillscore4ProtoArray")]
  public class TassistantSkillscore4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TassistantSkillscore4ProtoArray() {}
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Read-only and pre-created, like the skill group list. Decoding appends to it, so clear it or
    /// use a fresh instance before reusing an object for a new message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TassistantSkillscore4Proto> _tassistantSkillscoreItems = new global::System.Collections.Generic.List<TassistantSkillscore4Proto>();
    /// <summary>
    /// DataFormat.Default encodes each score as its own length-prefixed sub-message under tag 2.
    /// Items are never packed together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tassistantSkillscoreItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TassistantSkillscore4Proto> tassistantSkillscoreItems
    {
      get { return _tassistantSkillscoreItems; }
    }
  
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Page wrapper for skill scores, with the same required counts and the same null starting state
  /// for the nested Array as the skill group page.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TassistantSkillscore4ProtoDataPage")]
  public class TassistantSkillscore4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TassistantSkillscore4ProtoDataPage() {}
    
    /// <summary>
    /// Starts as null. Assign an Array before filling items through it, or reading
    /// tassistantSkillscoreItems through this property will throw.
    /// </summary>
    private TassistantSkillscore4ProtoArray _tassistantSkillscoreArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tassistantSkillscoreArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TassistantSkillscore4ProtoArray tassistantSkillscoreArray
    {
      get { return _tassistantSkillscoreArray; }
      set { _tassistantSkillscoreArray = value; }
    }
    private int _totalCount;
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
    /// <summary>
    /// Stored exactly as sent. Whether numbering starts at 0 or 1 is up to the code that fills it,
    /// not this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Each instance has its own store for unknown fields. It is not shared with the nested Array
    /// or its items.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
