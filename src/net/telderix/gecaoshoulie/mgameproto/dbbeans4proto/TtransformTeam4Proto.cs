/*
 * Mirrors the other transform contracts for team models: a record with id, model name, transform
 * text, add and update times and a delete flag, a list wrapper of those records, and a page
 * wrapper around one list. Decoding fills the page, then its optional array, then each record in
 * order of appearance. No method relates the fields to each other. Tag numbers fix the wire
 * format, so they must stay stable for already encoded data.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformTeam4Proto")]
  public class TtransformTeam4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create each instance before it assigns
    /// the decoded fields.
    /// </summary>
    public TtransformTeam4Proto() {}
    
    private int _id;
    /// <summary>
    /// Because id is required, tag 1 is always emitted, even for 0. A negative id costs ten bytes
    /// as a two's-complement varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _modelName = string.Empty;
    /// <summary>
    /// The name is skipped when it equals the empty default or is null, and it decodes to empty
    /// when absent, because the initializer matches DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string modelName
    {
      get { return _modelName; }
      set { _modelName = value; }
    }
    private string _localTransform = string.Empty;
    /// <summary>
    /// Tag 3; an empty value is not written and reads back empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"localTransform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string localTransform
    {
      get { return _localTransform; }
      set { _localTransform = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// High tag numbers such as 189 need two-byte keys, because 189 &lt;&lt; 3 = 1512 exceeds 127.
    /// A time of 0 is not emitted.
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
    /// A del_flag of 0 matches the default, so it is never written, and an absent tag decodes to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily allocates storage for undeclared tags when asked, so data from a newer schema is kept
    /// and written back on re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformTeam4ProtoArray")]
  public class TtransformTeam4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TtransformTeam4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Two independent times live at tags 1 and 8. Neither is written while it is 0, and neither is
    /// set by this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The getter-only readonly list is filled in place by protobuf-net, so repeated decoding into
    /// one instance keeps the earlier items. Each item is written as its own length-prefixed entry
    /// under tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtransformTeam4Proto> _ttransformTeamItems = new global::System.Collections.Generic.List<TtransformTeam4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ttransformTeamItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtransformTeam4Proto> ttransformTeamItems
    {
      get { return _ttransformTeamItems; }
    }
  
    private long _lastUpdatedTime = default(long);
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformTeam4ProtoDataPage")]
  public class TtransformTeam4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TtransformTeam4ProtoDataPage() {}
    
    /// <summary>
    /// The array stays null unless it is assigned or decoded, and a null array is omitted on write,
    /// so callers must null-check it before reading its items.
    /// </summary>
    private TtransformTeam4ProtoArray _ttransformTeamArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformTeamArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtransformTeam4ProtoArray ttransformTeamArray
    {
      get { return _ttransformTeamArray; }
      set { _ttransformTeamArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are required, so they appear in every encoded page even when
    /// they are 0.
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
    /// <summary>
    /// Uses the same lazy extension storage as the record and array classes, which keeps
    /// unrecognised page fields across a round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
