/*
 * Defines the records that carry interface component descriptions to and from the server through
 * protobuf-net, in three nested shapes: a single record, a list of records stamped with update
 * times, and a page that wraps one such list with total count, page size and page number. A reader
 * therefore walks page, then list, then items. Every class keeps wire fields it has no property
 * for in an extension object, so data written by a wider schema survives a read and re-write.
 * There is no logic here; the attributes alone fix the wire format.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// The ProtoMember numbers, not the property names, identify each field on the wire, so
  /// renumbering one breaks reading any data written with the old number; this type leaves tags 4
  /// and 5 unused.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiComponentdesc4Proto")]
  public class TuiComponentdesc4Proto : global::ProtoBuf.IExtensible
  {
    
    private int _id;
    /// <summary>
    /// The strings start empty rather than null, matching each property's DefaultValue(""), so a
    /// record read from a message that lacks them still yields empty text.
    /// </summary>
    private string _compName = string.Empty;
    private string _compUnityClassName = string.Empty;
    private string _compTitle = string.Empty;
    private string _compDesc = string.Empty;
    /// <summary>
    /// The timestamps and the flag sit at tags 189 to 191; any tag above 15 takes a two-byte key on
    /// the wire instead of one.
    /// </summary>
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Holds fields read from the wire that match no property here; it stays null until
    /// GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Required, so it is written even when it is 0. TwosComplement writes a plain varint: an id of
    /// 5 takes one byte, while any negative id takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"compName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string compName
    {
      get { return _compName; }
      set { _compName = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"compUnityClassName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string compUnityClassName
    {
      get { return _compUnityClassName; }
      set { _compUnityClassName = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"compTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string compTitle
    {
      get { return _compTitle; }
      set { _compTitle = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"compDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string compDesc
    {
      get { return _compDesc; }
      set { _compDesc = value; }
    }

    /// <summary>
    /// The value 0 equals the DefaultValue and is left off the wire, so a stored 0 and an absent
    /// field both read back as 0.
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
    /// Implemented explicitly, so it is reached only through an IExtensible reference; protobuf-net
    /// calls it to keep unknown fields and to write them out again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }


  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiComponentdesc4ProtoArray")]
  public class TuiComponentdesc4ProtoArray : global::ProtoBuf.IExtensible
  {
    
    private long _lastUpdateTime = default(long);
    /// <summary>
    /// Readonly and created up front, so the list is never null; protobuf-net adds decoded items to
    /// this same list, and merging into an instance that already holds items appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TuiComponentdesc4Proto> _tuiComponentdescItems = new global::System.Collections.Generic.List<TuiComponentdesc4Proto>();
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Tag 1 and lastUpdatedTime at tag 8 are separate fields, each read and written on its own;
    /// setting one leaves the other unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// There is no setter, so the list is filled in place. Each item goes out under tag 2 as a
    /// length-prefixed sub-message, and an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tuiComponentdescItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TuiComponentdesc4Proto> tuiComponentdescItems
    {
      get { return _tuiComponentdescItems; }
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

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiComponentdesc4ProtoDataPage")]
  public class TuiComponentdesc4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Starts null and stays null when a message has no tag 1, so a caller must check it before
    /// reaching its items.
    /// </summary>
    private TuiComponentdesc4ProtoArray _tuiComponentdescArray = null;
    private int _totalCount;
    private int _pageSize;
    private int _pageNo;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuiComponentdescArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TuiComponentdesc4ProtoArray tuiComponentdescArray
    {
      get { return _tuiComponentdescArray; }
      set { _tuiComponentdescArray = value; }
    }

    /// <summary>
    /// The three paging values are required and are written even when 0, so an empty page still
    /// carries totalCount 0, pageSize and pageNo.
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
