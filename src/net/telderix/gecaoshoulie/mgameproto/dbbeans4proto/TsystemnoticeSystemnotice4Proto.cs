/*
 * Defines the wire contract for system notices as protobuf-net classes: one notice, a list of
 * notices with two timestamps, and a page wrapper that holds one list plus paging counts. Reading
 * starts at the page. Its nested list is read as a length-prefixed sub-message, each list item as
 * a group, and each item's fields by tag number. The attribute tags and formats fix the binary
 * layout, so changing any of them breaks data already written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
   /// <summary>
   /// Values are matched on the wire by their ProtoMember tag numbers, not by property names or
   /// declaration order.
   /// </summary>
   [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TsystemnoticeSystemnotice4Proto")]
  public class TsystemnoticeSystemnotice4Proto : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Each string starts as string.Empty, which matches its DefaultValue of "". An empty string is
    /// therefore not written, and a field missing from the input reads back as empty rather than
    /// null.
    /// </summary>
    private string _extraParam = string.Empty;
    private string _paramExplain = string.Empty;
    /// <summary>
    /// Int fields start at 0 and declare a DefaultValue of 0, so a zero is not written; after
    /// reading, a zero and a missing field cannot be told apart.
    /// </summary>
    private int _showType1 = default(int);
    private int _showType2 = default(int);
    private int _showType3 = default(int);
    private int _showType4 = default(int);
    private int _isJustBroadcastByMainZone = default(int);
    private int _activityRemind = default(int);
    private int _isFake = default(int);
    private int _intervalTime = default(int);
    private string _fakeParam = string.Empty;
    private string _activityTxt = string.Empty;
    private string _url = string.Empty;
    private string _txt = string.Empty;
    private long _added_time_long = default(long);
    private long _lastupdated_time_long = default(long);
    private int _del_flag = default(int);
    /// <summary>
    /// Has no initializer and no DefaultValue, so it stays 0 until it is set or read.
    /// </summary>
    private int _noticeId;
    /// <summary>
    /// IsRequired puts the id on the wire even when it is 0. ZigZag maps signed values to unsigned
    /// before varint encoding: 0 becomes 0, -1 becomes 1 and 1 becomes 2. A small negative id
    /// therefore stays one byte instead of the ten bytes a plain negative varint takes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"noticeId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int noticeId
    {
      get { return _noticeId; }
      set { _noticeId = value; }
    }

    /// <summary>
    /// Read-only with no setter: protobuf-net adds decoded elements to this existing list, so
    /// reading into an instance that already holds items appends to them. The list is not packed,
    /// so each element is written with its own key.
    /// </summary>
    private readonly List<int> _param = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public List<int> param
    {
      get { return _param; }
    }

    /// <summary>
    /// Strings are always length-delimited on the wire; the ZigZag setting applies only to numbers
    /// and does not change how this text is encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"extraParam", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string extraParam
    {
      get { return _extraParam; }
      set { _extraParam = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"paramExplain", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string paramExplain
    {
      get { return _paramExplain; }
      set { _paramExplain = value; }
    }

    /// <summary>
    /// Tags 1 to 15 fit the field key into one byte, so each of these display fields costs one byte
    /// of key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showType1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int showType1
    {
      get { return _showType1; }
      set { _showType1 = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"showType2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int showType2
    {
      get { return _showType2; }
      set { _showType2 = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"showType3", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int showType3
    {
      get { return _showType3; }
      set { _showType3 = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"showType4", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int showType4
    {
      get { return _showType4; }
      set { _showType4 = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"isJustBroadcastByMainZone", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int isJustBroadcastByMainZone
    {
      get { return _isJustBroadcastByMainZone; }
      set { _isJustBroadcastByMainZone = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activityRemind", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int activityRemind
    {
      get { return _activityRemind; }
      set { _activityRemind = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isFake", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int isFake
    {
      get { return _isFake; }
      set { _isFake = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"intervalTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int intervalTime
    {
      get { return _intervalTime; }
      set { _intervalTime = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"fakeParam", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string fakeParam
    {
      get { return _fakeParam; }
      set { _fakeParam = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"activityTxt", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string activityTxt
    {
      get { return _activityTxt; }
      set { _activityTxt = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string url
    {
      get { return _url; }
      set { _url = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"txt", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string txt
    {
      get { return _txt; }
      set { _txt = value; }
    }

    /// <summary>
    /// The key for tag 189 is 189 shifted left by 3, which is 1512; that is above 127, so the key
    /// takes two varint bytes, and the same holds for tags 190 and 191. TwosComplement writes the
    /// long as a plain varint, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }

    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }

    /// <summary>
    /// Unlike the other ints in this class, this one uses TwosComplement, so -1 here is written as
    /// ten bytes rather than one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields read from the input whose tags this class does not declare, so they are written
    /// back out when the object is serialized again. protobuf-net creates it lazily, only when
    /// asked with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TsystemnoticeSystemnotice4ProtoArray")]
  public class TsystemnoticeSystemnotice4ProtoArray : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// These are two distinct fields with near-identical names: lastUpdateTime is tag 1 and
    /// lastUpdatedTime is tag 8, so swapping them changes which value the other side reads.
    /// </summary>
    private long _lastUpdateTime = default(long);
    private long _lastUpdatedTime = default(long);
    private readonly List<TsystemnoticeSystemnotice4Proto> _tsystemnoticeSystemnoticeItems = new List<TsystemnoticeSystemnotice4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Group format writes each notice between a start-group marker and an end-group marker instead
    /// of a length prefix, so an item's size need not be computed before it is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"tsystemnoticeSystemnoticeItems", DataFormat = global::ProtoBuf.DataFormat.Group)]
    public List<TsystemnoticeSystemnotice4Proto> tsystemnoticeSystemnoticeItems
    {
      get { return _tsystemnoticeSystemnoticeItems; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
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
    /// Wraps one notice list with paging counts; nothing here checks the list length against
    /// pageSize or totalCount.
    /// </summary>
    [Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TsystemnoticeSystemnotice4ProtoDataPage")]
  public class TsystemnoticeSystemnotice4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Starts null and, not being required, is written only when set. If the input lacks tag 1 it
    /// stays null, so check it before using its items.
    /// </summary>
    private TsystemnoticeSystemnotice4ProtoArray _tsystemnoticeSystemnoticeArray = null;
    private int _totalCount = default(int);
    private int _pageSize = default(int);
    private int _pageNo = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tsystemnoticeSystemnoticeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TsystemnoticeSystemnotice4ProtoArray tsystemnoticeSystemnoticeArray
    {
      get { return _tsystemnoticeSystemnoticeArray; }
      set { _tsystemnoticeSystemnoticeArray = value; }
    }

    /// <summary>
    /// The three paging counts are required, so each is always written as a plain varint, even when
    /// it is 0.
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
