/*
 * Defines the records that carry fixed navigation jump point mappings, each a key with a jump code
 * and a remark, in three nested protobuf-net shapes: one record, a list stamped with update times,
 * and a page that wraps one list with paging counts. The nesting, the optional and required rules,
 * and the timestamp and flag tags 189 to 191 mirror the interface component records exactly. Every
 * class keeps unknown wire fields in an extension object so they pass through a read and re-write
 * unchanged.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiFixedjumppointmapping4Proto")]
  public class TuiFixedjumppointmapping4Proto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Unlike the other strings it has no initializer, so a new record has a null key until one is
    /// assigned, even though the property is marked required.
    /// </summary>
    private string _jumpPointKey;
    /// <summary>
    /// Empty by default, in line with DefaultValue(""), so an empty code and an absent one both
    /// read back as empty text.
    /// </summary>
    private string _jumpCode = string.Empty;
    private string _remark = string.Empty;
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    private global::ProtoBuf.IExtension extensionObject;

  
    /// <summary>
    /// Tag 1 is required and written on every serialize; DataFormat.Default for a string writes a
    /// length prefix followed by UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jumpPointKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string jumpPointKey
    {
      get { return _jumpPointKey; }
      set { _jumpPointKey = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"jumpCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string jumpCode
    {
      get { return _jumpCode; }
      set { _jumpCode = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remark", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string remark
    {
      get { return _remark; }
      set { _remark = value; }
    }

    /// <summary>
    /// Tags 189 to 191 are the same numbers the component record uses for these fields; a value of
    /// 0 equals its default and is omitted.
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

    /// <summary>
    /// Written as a varint when nonzero; 0 is never put on the wire and is what any reader gets
    /// when the field is missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }

    /// <summary>
    /// Explicit interface method, reached only through IExtensible; protobuf-net uses it to store
    /// unmatched fields on read and replay them on write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }


  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiFixedjumppointmapping4ProtoArray")]
  public class TuiFixedjumppointmapping4ProtoArray : global::ProtoBuf.IExtensible
  {
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Never null and never replaced; protobuf-net adds decoded mappings to this list, so merging
    /// into a filled instance appends to its items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TuiFixedjumppointmapping4Proto> _tuiFixedjumppointmappingItems = new global::System.Collections.Generic.List<TuiFixedjumppointmapping4Proto>();
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;

  
    /// <summary>
    /// lastUpdateTime at tag 1 and lastUpdatedTime at tag 8 are two distinct fields; 0 in either
    /// one is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Getter only, so the list is filled in place; each mapping is written under tag 2 as its own
    /// length-prefixed message, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tuiFixedjumppointmappingItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TuiFixedjumppointmapping4Proto> tuiFixedjumppointmappingItems
    {
      get { return _tuiFixedjumppointmappingItems; }
    }

  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiFixedjumppointmapping4ProtoDataPage")]
  public class TuiFixedjumppointmapping4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null until set, and still null after reading a message without tag 1, so callers must check
    /// it before reaching the mappings.
    /// </summary>
    private TuiFixedjumppointmapping4ProtoArray _tuiFixedjumppointmappingArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuiFixedjumppointmappingArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TuiFixedjumppointmapping4ProtoArray tuiFixedjumppointmappingArray
    {
      get { return _tuiFixedjumppointmappingArray; }
      set { _tuiFixedjumppointmappingArray = value; }
    }

    /// <summary>
    /// Required: totalCount, pageSize and pageNo are written even when 0, so a reader always gets
    /// all three paging values.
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

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

}
