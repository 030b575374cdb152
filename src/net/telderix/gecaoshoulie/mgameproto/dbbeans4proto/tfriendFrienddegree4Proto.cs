/*
 * Defines the protobuf-net wire contracts for one friend-degree record, a list of such records,
 * and a paged wrapper around that list. TfriendFrienddegree4Proto carries the record fields.
 * TfriendFrienddegree4ProtoArray nests any number of records under tag 2 beside two long
 * timestamps. TfriendFrienddegree4ProtoDataPage wraps one array together with paging counters.
 * Each class keeps unknown tags in its own extension slot, so fields added by a newer peer survive
 * a decode and re-encode round trip.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfriendFrienddegree4Proto")]
  public class TfriendFrienddegree4Proto : global::ProtoBuf.IExtensible {
    public TfriendFrienddegree4Proto() {}

    private int _id;
    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 1 even when id is 0, whereas the optional
    /// members below are dropped when they equal their DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""). A fresh instance and a decoded message
    /// lacking tag 2 therefore read the same, and an empty name is never put on the wire.
    /// </summary>
    private string _moduleName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moduleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moduleName
    {
      get { return _moduleName; }
      set { _moduleName = value; }
    }
    private string _moduleTitle = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"moduleTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string moduleTitle
    {
      get { return _moduleTitle; }
      set { _moduleTitle = value; }
    }
    private int _friendDegreeType = default(int);
    /// <summary>
    /// TwosComplement gives a plain varint. A value of 0 is omitted through DefaultValue, small
    /// positives take one or two bytes, and any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friendDegreeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendDegreeType
    {
      get { return _friendDegreeType; }
      set { _friendDegreeType = value; }
    }
    private int _singleGet = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"singleGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int singleGet
    {
      get { return _singleGet; }
      set { _singleGet = value; }
    }
    private int _friendDegreeUpperLimit = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"friendDegreeUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendDegreeUpperLimit
    {
      get { return _friendDegreeUpperLimit; }
      set { _friendDegreeUpperLimit = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// Tags 189 to 191 sit far above tags 1 to 6. Data written earlier is decoded by tag number, so
    /// renumbering any member breaks reading it.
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
    /// Like the other optional ints, a del_flag of 0 is not written, and a reader that gets no tag
    /// 191 keeps 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net asks with createIfMissing true, which happens when a decoded
    /// message contains a tag this class does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfriendFrienddegree4ProtoArray")]
  public class TfriendFrienddegree4ProtoArray : global::ProtoBuf.IExtensible {
    public TfriendFrienddegree4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and the property has no setter, so protobuf-net fills it through the
    /// getter. Decoding into an instance that already holds items appends to them instead of
    /// replacing them. Each item becomes its own length-prefixed nested message under tag 2, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TfriendFrienddegree4Proto> _tfriendFrienddegreeItems = new global::System.Collections.Generic.List<TfriendFrienddegree4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tfriendFrienddegreeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TfriendFrienddegree4Proto> tfriendFrienddegreeItems
    {
      get { return _tfriendFrienddegreeItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// Tag 8 is a separate member from lastUpdateTime at tag 1. Each is encoded and omitted at 0 on
    /// its own, and neither is set from the other.
    /// </summary>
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TfriendFrienddegree4ProtoDataPage")]
  public class TfriendFrienddegree4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TfriendFrienddegree4ProtoDataPage() {}
    
    private TfriendFrienddegree4ProtoArray _tfriendFrienddegreeArray;
    /// <summary>
    /// Required, so the page always carries its array member. The array in turn holds whatever
    /// records the writer added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tfriendFrienddegreeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TfriendFrienddegree4ProtoArray tfriendFrienddegreeArray
    {
      get { return _tfriendFrienddegreeArray; }
      set { _tfriendFrienddegreeArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// The three required ints are written even when 0. Nothing here checks them against each other
    /// or against the item count, so a page with pageSize 20 may hold any number of records.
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

    /// <summary>
    /// Same lazily created unknown-field store as in the two classes above, one per page instance.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
