/*
 * Three protobuf-net contracts nest one inside another: a page holds one array object, and the
 * array owns a list of entries. Serializing a page walks that nesting, writing the array as field
 * 1 and each entry inside it as a repeated field 2. Each type implements IExtensible, so fields
 * read from the wire that match no member are kept in its own extension object and are not lost.
 * The field numbers, not the property names, identify the data on the wire, so they must stay
 * fixed for stored or older messages to read back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitilIdcinfo4Proto")]
  public class TitilIdcinfo4Proto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// No initializer is needed: field 1 is required, so it is written even when it holds 0.
    /// </summary>
    private int _idcId;
    /// <summary>
    /// Empty-string defaults match the DefaultValue("") attributes, so empty text is not written,
    /// and a missing field reads back as empty rather than null.
    /// </summary>
    private string _idcName = string.Empty;
    private string _idcTitle = string.Empty;
    private string _idcDesc = "";
    private string _rtx = "";
    /// <summary>
    /// Zero defaults match DefaultValue(default(long)) and default(int), so zero timestamps and a
    /// zero flag are left off the wire.
    /// </summary>
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Stays null until GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    public TitilIdcinfo4Proto() {}
    
    /// <summary>
    /// TwosComplement is plain varint encoding, so a negative id takes ten bytes, while small
    /// positive ids take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"idcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int idcId
    {
      get { return _idcId; }
      set { _idcId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"idcName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string idcName
    {
      get { return _idcName; }
      set { _idcName = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idcTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string idcTitle
    {
      get { return _idcTitle; }
      set { _idcTitle = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"idcDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string idcDesc
    {
      get { return _idcDesc; }
      set { _idcDesc = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rtx", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rtx
    {
      get { return _rtx; }
      set { _rtx = value; }
    }
    /// <summary>
    /// Field numbers above 15 need a tag of two bytes or more; for field 189 the tag is 189 shifted
    /// left by 3, which is 1512, written as two varint bytes.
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
    /// With createIfMissing false and no unknown fields read, this returns null.
    /// </summary>
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitilIdcinfo4ProtoArray")]
  public class TitilIdcinfo4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TitilIdcinfo4ProtoArray() {}
    
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net fills it by adding to the
    /// existing instance; callers must add to or clear it rather than replace it, and merging into
    /// an existing object appends to what is already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TitilIdcinfo4Proto> _titilIdcinfoItems = new global::System.Collections.Generic.List<TitilIdcinfo4Proto>();
    /// <summary>
    /// Not required, so an empty list writes nothing, and reading it back gives an empty list, not
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"titilIdcinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TitilIdcinfo4Proto> titilIdcinfoItems
    {
      get { return _titilIdcinfoItems; }
    }
  
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Kept apart from lastUpdateTime in field 1; each is set and written on its own, and a zero
    /// value is not written.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TitilIdcinfo4ProtoDataPage")]
  public class TitilIdcinfo4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Starts null, so reading titilIdcinfoArray.titilIdcinfoItems on a new page throws until an
    /// array is assigned.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilIdcinfo4ProtoArray _titilIdcinfoArray;
    /// <summary>
    /// These three counts are stored as given; nothing here checks them against the number of items
    /// in the array.
    /// </summary>
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;
    
    public TitilIdcinfo4ProtoDataPage() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"titilIdcinfoArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TitilIdcinfo4ProtoArray titilIdcinfoArray
    {
      get { return _titilIdcinfoArray; }
      set { _titilIdcinfoArray = value; }
    }
    /// <summary>
    /// Required, so a zero total is still written and is kept apart from a missing field.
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
    IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
