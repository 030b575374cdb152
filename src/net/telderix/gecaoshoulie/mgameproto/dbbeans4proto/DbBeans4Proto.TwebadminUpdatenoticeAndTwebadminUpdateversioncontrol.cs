/*
 * Defines protobuf-net message types for update notices and version-control settings. Each is a
 * flat record plus an Array wrapper that holds a list of records and two long timestamps, and the
 * notice Array is nested once more inside a DataPage that carries paging counts. Encoding is
 * driven only by the ProtoMember attributes: field numbers, not property names, identify values on
 * the wire, so renumbering a member breaks data already encoded. Each class keeps an extension
 * slot so that fields it does not declare survive a read and rewrite. There is no logic and no
 * required call order; the serializer builds each type through its parameterless constructor and
 * fills it through the setters and list getters.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  /// <summary>
  /// Holds one update notice. Only id is always on the wire; the text, timestamps and del_flag are
  /// written only when they differ from their defaults.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TwebadminUpdatenotice4Proto")]
  public class TwebadminUpdatenotice4Proto : IExtensible
  {
    public TwebadminUpdatenotice4Proto() {}
    private int _id;
    /// <summary>
    /// IsRequired makes the serializer write id even when it is 0, so a record always carries its
    /// key. TwosComplement is a plain varint, so a value like 5 takes one byte but any negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The initializer matches DefaultValue(""), so empty text is skipped on write and, when the
    /// field is absent on read, the property stays "" rather than null.
    /// </summary>
    private string _updateTxt = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="updateTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string updateTxt
    {
      get { return _updateTxt; }
      set { _updateTxt = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// Tags 189 to 191 are above 15, so each key takes two bytes: 189 shifted left by three with
    /// wire type 0 gives 1512, which is a two-byte varint. A value of 0 equals the declared default
    /// and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// The same default rule applies here: a del_flag of 0 is left out of the output, so a reader
    /// cannot tell an explicit 0 from a missing field.
    /// </summary>
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields whose numbers this class does not declare, so data written by a wider schema is
    /// kept and written back out. GetExtensionObject creates the store only when createIfMissing is
    /// true, and otherwise may return null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a list of notices with two timestamps. The list is encoded as repeated field 2, one
  /// length-prefixed entry per item, because sub-messages cannot be packed.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TwebadminUpdatenotice4ProtoArray")]
  public class TwebadminUpdatenotice4ProtoArray : IExtensible
  {
    public TwebadminUpdatenotice4ProtoArray() {}
    
    /// <summary>
    /// The list is created once and has no setter, so the serializer appends decoded items to it.
    /// Deserializing into an existing instance therefore adds to what it already holds instead of
    /// replacing it, and an empty list writes nothing.
    /// </summary>
    private readonly List<TwebadminUpdatenotice4Proto> _twebadminUpdatenoticeItems = new List<TwebadminUpdatenotice4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name="twebadminUpdatenoticeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TwebadminUpdatenotice4Proto> twebadminUpdatenoticeItems
    {
      get { return _twebadminUpdatenoticeItems; }
    }
  
    /// <summary>
    /// Field numbers 1, 2 and 8 need not be contiguous. If one of the unused numbers between them
    /// is later given to a member of a different type, older data carrying that number would be
    /// misread.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TwebadminUpdatenotice4ProtoDataPage")]
  public class TwebadminUpdatenotice4ProtoDataPage : IExtensible
  {
    public TwebadminUpdatenotice4ProtoDataPage() {}
    
    /// <summary>
    /// This has no initializer, so it stays null when field 1 is absent and callers must check it
    /// before reading items. When set, the nested array is written as a length-prefixed
    /// sub-message.
    /// </summary>
    private TwebadminUpdatenotice4ProtoArray _twebadminUpdatenoticeArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="twebadminUpdatenoticeArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TwebadminUpdatenotice4ProtoArray twebadminUpdatenoticeArray
    {
      get { return _twebadminUpdatenoticeArray; }
      set { _twebadminUpdatenoticeArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// The paging counts are required and are written even at 0. Nothing here checks them against
    /// each other or against the number of items in the array.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Holds one version-control record. Every text field follows the same empty-string default rule
  /// as the notice text, so an unset field and an empty one both encode as nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TwebadminUpdateversioncontrol4Proto")]
  public class TwebadminUpdateversioncontrol4Proto : IExtensible
  {
    public TwebadminUpdateversioncontrol4Proto() {}
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Versions are kept as strings, and nothing here parses or compares them, so any ordering such
    /// as "1.10" against "1.9" is left to whatever reads them.
    /// </summary>
    private string _androidMinUpdateVersion = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="androidMinUpdateVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string androidMinUpdateVersion
    {
      get { return _androidMinUpdateVersion; }
      set { _androidMinUpdateVersion = value; }
    }
    private string _iosMinUpdateVersion = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="iosMinUpdateVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string iosMinUpdateVersion
    {
      get { return _iosMinUpdateVersion; }
      set { _iosMinUpdateVersion = value; }
    }
    private string _updateTitle = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="updateTitle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string updateTitle
    {
      get { return _updateTitle; }
      set { _updateTitle = value; }
    }
    private string _updateTxt = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="updateTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string updateTxt
    {
      get { return _updateTxt; }
      set { _updateTxt = value; }
    }
    private string _leftButtonTxt = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="leftButtonTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string leftButtonTxt
    {
      get { return _leftButtonTxt; }
      set { _leftButtonTxt = value; }
    }
    private string _rightButtonTxt = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="rightButtonTxt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rightButtonTxt
    {
      get { return _rightButtonTxt; }
      set { _rightButtonTxt = value; }
    }
    /// <summary>
    /// The link is stored as given, with no format check.
    /// </summary>
    private string _updateUrl = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="updateUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string updateUrl
    {
      get { return _updateUrl; }
      set { _updateUrl = value; }
    }
    /// <summary>
    /// These use the same tags 189 to 191 as the notice record, so both record types share those
    /// numbers for their timestamp and flag fields.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TwebadminUpdateversioncontrol4ProtoArray")]
  public class TwebadminUpdateversioncontrol4ProtoArray : IExtensible
  {
    public TwebadminUpdateversioncontrol4ProtoArray() {}
    
    /// <summary>
    /// This is the same append-on-read list as the notice array; items keep the order in which they
    /// appear on the wire.
    /// </summary>
    private readonly List<TwebadminUpdateversioncontrol4Proto> _twebadminUpdateversioncontrolItems = new List<TwebadminUpdateversioncontrol4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name="twebadminUpdateversioncontrolItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TwebadminUpdateversioncontrol4Proto> twebadminUpdateversioncontrolItems
    {
      get { return _twebadminUpdateversioncontrolItems; }
    }
  
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// lastUpdateTime (field 1) and lastUpdatedTime (field 8) are distinct fields despite their
    /// near-identical names. Both default to 0 and are then omitted from the output.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  
}
