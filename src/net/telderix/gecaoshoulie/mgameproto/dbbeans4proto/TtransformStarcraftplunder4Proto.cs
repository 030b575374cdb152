/*
 * Defines three protobuf-net message types for stored transform records: a single record keyed by
 * id, a list wrapper with two update times, and a page wrapper that nests one list alongside
 * required count and paging fields. On decode, data flows inward: the page holds an optional
 * array, and the array holds zero or more records. The classes hold only plain backing fields with
 * no logic, so the encoding depends entirely on the ProtoMember tags and DefaultValue attributes.
 * Changing a tag number breaks compatibility with bytes that were already stored or sent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformStarcraftplunder4Proto")]
  public class TtransformStarcraftplunder4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net calls this parameterless constructor to create each instance while decoding,
    /// and only then fills the fields.
    /// </summary>
    public TtransformStarcraftplunder4Proto() {}
    
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net always write this tag, even when id is 0. TwosComplement is a
    /// plain varint, so a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _modelName = string.Empty;
    /// <summary>
    /// The tag is not required and DefaultValue matches the field initializer, so an empty name is
    /// skipped on write and an absent tag decodes back to empty.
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
    /// Tag 3; an empty string equals the default and is not written, and a decoded record that
    /// lacks it keeps the empty initializer value.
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
    /// Tags 189 to 191 are above 15, so each key takes two bytes on the wire. For example, 189
    /// &lt;&lt; 3 = 1512, which encodes as a two-byte varint. A value of 0 equals the default and
    /// is not written.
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
    /// A flag of 0 is omitted on write, so a record decoded without tag 191 reads back as 0.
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
    /// Holds tags that this contract does not declare, and is created lazily only when
    /// createIfMissing is true, so unknown fields survive a decode and re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformStarcraftplunder4ProtoArray")]
  public class TtransformStarcraftplunder4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TtransformStarcraftplunder4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields, and each is left out
    /// of the message when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly with a getter only, so protobuf-net adds decoded items into this
    /// existing list. Decoding into an object that already has items appends to them rather than
    /// replacing them, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtransformStarcraftplunder4Proto> _ttransformStarcraftplunderItems = new global::System.Collections.Generic.List<TtransformStarcraftplunder4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ttransformStarcraftplunderItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtransformStarcraftplunder4Proto> ttransformStarcraftplunderItems
    {
      get { return _ttransformStarcraftplunderItems; }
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformStarcraftplunder4ProtoDataPage")]
  public class TtransformStarcraftplunder4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TtransformStarcraftplunder4ProtoDataPage() {}
    
    /// <summary>
    /// The array is null by default and is not written while null, so a page decoded without tag 1
    /// has a null array that readers must check first.
    /// </summary>
    private TtransformStarcraftplunder4ProtoArray _ttransformStarcraftplunderArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformStarcraftplunderArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtransformStarcraftplunder4ProtoArray ttransformStarcraftplunderArray
    {
      get { return _ttransformStarcraftplunderArray; }
      set { _ttransformStarcraftplunderArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are all required, so each is written even when it is 0.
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
  
}
