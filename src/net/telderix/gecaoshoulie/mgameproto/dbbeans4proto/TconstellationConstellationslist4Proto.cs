/*
 * Defines protobuf-net message contracts for three record shapes and a page wrapper. The first
 * record has an id, three strings, nine int conditions and seven type and amount pairs. A list
 * class gathers those records together with two timestamps, and a page class wraps that list with
 * total, size and page number integers. A separate rule record carries an area id, five int lists
 * and two strings. protobuf-net identifies every member by its ProtoMember tag rather than by its
 * declaration order, so the tags are the wire contract. The classes only hold data; each keeps an
 * extension object so that fields it does not declare survive a decode and a re-encode.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  #region Messages
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TconstellationConstellationslist4Proto")]
  public partial class TconstellationConstellationslist4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor. The field initializers
    /// therefore run first, and any member absent from the payload keeps its initial value: an
    /// empty string or zero.
    /// </summary>
    public TconstellationConstellationslist4Proto() {}
    
    /// <summary>
    /// Tag 1 with varint wire type gives the key byte (1&lt;&lt;3)|0 = 8.
    /// </summary>
    private int _constellationId;
    /// <summary>
    /// IsRequired makes protobuf-net write this id even when it is 0. The optional int members
    /// below are dropped at zero because of their DefaultValue(0).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"constellationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int constellationId
    {
      get { return _constellationId; }
      set { _constellationId = value; }
    }
    /// <summary>
    /// The initializer matches DefaultValue(""), so an unset name is not written and decodes back
    /// as an empty string rather than null. A null assigned here is also skipped when writing, so a
    /// round trip turns it into an empty string.
    /// </summary>
    private string _constellationName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"constellationName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    // ReSharper disable once UnusedMember.Global
    public string constellationName
    {
      get { return _constellationName; }
      set { _constellationName = value; }
    }
    private string _constellationIcon = string.Empty;
    /// <summary>
    /// Tag 36 is declared third, but protobuf-net writes members in ascending tag order, so the
    /// icon goes out after propNum7 (tag 27) and before tag 189. Its key is 36&lt;&lt;3|2 = 290,
    /// which needs a two-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"constellationIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    // ReSharper disable once UnusedMember.Global
    public string constellationIcon
    {
      get { return _constellationIcon; }
      set { _constellationIcon = value; }
    }
    
    /// <summary>
    /// The image string uses tag 3, which places it on the wire directly after the name (tag 2),
    /// not after the icon.
    /// </summary>
    private string _constellationImage = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"constellationImage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public string constellationImage
    {
      get { return _constellationImage; }
      set { _constellationImage = value; }
    }
    /// <summary>
    /// Each condition int is written as a plain varint: 0 is omitted, 5 takes one byte, and a
    /// negative value such as -1 takes ten bytes.
    /// </summary>
    private int _activationcondition1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activationcondition1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition1
    {
      get { return _activationcondition1; }
      set { _activationcondition1 = value; }
    }
    private int _activationcondition2;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activationcondition2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition2
    {
      get { return _activationcondition2; }
      set { _activationcondition2 = value; }
    }
    private int _activationcondition21;
    /// <summary>
    /// The two sub-conditions use tags 13 and 12, so the wire order is 11, then 12
    /// (activationcondition31), then 13 (activationcondition21). Swapping these numbers would make
    /// existing payloads land in the other property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"activationcondition21", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition21
    {
      get { return _activationcondition21; }
      set { _activationcondition21 = value; }
    }
    private int _activationcondition3;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activationcondition3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition3
    {
      get { return _activationcondition3; }
      set { _activationcondition3 = value; }
    }
    private int _activationcondition31;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"activationcondition31", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition31
    {
      get { return _activationcondition31; }
      set { _activationcondition31 = value; }
    }
    private int _activationcondition4;
    /// <summary>
    /// activationcondition4 jumps to tag 8 and no member of this class uses tag 7. A payload that
    /// carries tag 7 is kept in the extension object, not in a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"activationcondition4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition4
    {
      get { return _activationcondition4; }
      set { _activationcondition4 = value; }
    }
    private int _activationcondition5;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"activationcondition5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition5
    {
      get { return _activationcondition5; }
      set { _activationcondition5 = value; }
    }
    private int _activationcondition6;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"activationcondition6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition6
    {
      get { return _activationcondition6; }
      set { _activationcondition6 = value; }
    }
    private int _activationcondition7;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"activationcondition7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int activationcondition7
    {
      get { return _activationcondition7; }
      set { _activationcondition7 = value; }
    }
    private int _propType1;
    /// <summary>
    /// The type and amount pairs use even tags 14 to 26 for the int types and odd tags 15 to 27 for
    /// the long amounts. Only the shared suffix links a type to its amount; nothing here checks
    /// that they belong together.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"propType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType1
    {
      get { return _propType1; }
      set { _propType1 = value; }
    }
    private long _propNum1;
    /// <summary>
    /// Tag 15 is the last one-byte key for a varint: 15&lt;&lt;3 = 120 is below 128. From propType2
    /// (tag 16, key 128) onward every key needs two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"propNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum1
    {
      get { return _propNum1; }
      set { _propNum1 = value; }
    }
    private int _propType2;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"propType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType2
    {
      get { return _propType2; }
      set { _propType2 = value; }
    }
    private long _propNum2;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"propNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum2
    {
      get { return _propNum2; }
      set { _propNum2 = value; }
    }
    private int _propType3;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"propType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType3
    {
      get { return _propType3; }
      set { _propType3 = value; }
    }
    private long _propNum3;
    /// <summary>
    /// A long amount of zero is omitted. Positive values grow by one byte per seven bits, so
    /// 1,000,000 takes three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"propNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum3
    {
      get { return _propNum3; }
      set { _propNum3 = value; }
    }
    private int _propType4;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"propType4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType4
    {
      get { return _propType4; }
      set { _propType4 = value; }
    }
    private long _propNum4;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"propNum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum4
    {
      get { return _propNum4; }
      set { _propNum4 = value; }
    }
    private int _propType5;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"propType5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType5
    {
      get { return _propType5; }
      set { _propType5 = value; }
    }
    private long _propNum5;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"propNum5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum5
    {
      get { return _propNum5; }
      set { _propNum5 = value; }
    }
    private int _propType6;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"propType6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType6
    {
      get { return _propType6; }
      set { _propType6 = value; }
    }
    private long _propNum6;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"propNum6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum6
    {
      get { return _propNum6; }
      set { _propNum6 = value; }
    }
    private int _propType7;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"propType7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int propType7
    {
      get { return _propType7; }
      set { _propType7 = value; }
    }
    private long _propNum7;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"propNum7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long propNum7
    {
      get { return _propNum7; }
      set { _propNum7 = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// The tags 189, 190 and 191 also carry the same long, long and int members in
    /// TcrossserverwarAttenuationrule4Proto, so code that reads those tags can treat both records
    /// alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    /// <summary>
    /// No code in these classes reads del_flag. Its value is carried as it is, and zero is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// The field starts null. When decoding, protobuf-net places any fields with tags this class
    /// does not declare here and writes them back when encoding. GetExtensionObject creates the
    /// storage on first use only when createIfMissing is true; otherwise it returns whatever is
    /// stored, which may be null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TconstellationConstellationslist4ProtoArray")]
  public partial class TconstellationConstellationslist4ProtoArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds a list of constellation records between two timestamps; the list is created with the
    /// object, so it is never null.
    /// </summary>
    public TconstellationConstellationslist4ProtoArray() {}
    
    /// <summary>
    /// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate fields; setting one leaves
    /// the other unchanged.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills it by adding to the existing
    /// instance. Decoding into an object that already holds items appends to them. Each item is
    /// written under tag 2 as its own length-delimited nested message, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TconstellationConstellationslist4Proto> _tconstellationConstellationslistItems = new global::System.Collections.Generic.List<TconstellationConstellationslist4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tconstellationConstellationslistItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    // ReSharper disable once UnusedMember.Global
    public global::System.Collections.Generic.List<TconstellationConstellationslist4Proto> tconstellationConstellationslistItems
    {
      get { return _tconstellationConstellationslistItems; }
    }
  
    /// <summary>
    /// A zero timestamp is omitted from the wire, so a reader cannot tell a zero that was sent from
    /// one that was never set.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TconstellationConstellationslist4ProtoDataPage")]
  public partial class TconstellationConstellationslist4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The nested list object has no initializer, so it stays null until it is assigned or decoded.
    /// </summary>
    public TconstellationConstellationslist4ProtoDataPage() {}
    
    private TconstellationConstellationslist4ProtoArray _tconstellationConstellationslistArray;
    /// <summary>
    /// The list wrapper is marked required and goes on the wire as one nested message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tconstellationConstellationslistArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public TconstellationConstellationslist4ProtoArray tconstellationConstellationslistArray
    {
      get { return _tconstellationConstellationslistArray; }
      set { _tconstellationConstellationslistArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// totalCount, pageSize and pageNo are all required, so each is written even when it is 0. No
    /// code here relates them, for example pageNo × pageSize against totalCount.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarAttenuationrule4Proto")]
  public partial class TcrossserverwarAttenuationrule4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Describes one rule per mining area: five int lists, a text, a colour string and the shared
    /// timestamp and flag tail.
    /// </summary>
    public TcrossserverwarAttenuationrule4Proto() {}
    
    private int _miningAreaId;
    /// <summary>
    /// The area id is required and written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"miningAreaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int miningAreaId
    {
      get { return _miningAreaId; }
      set { _miningAreaId = value; }
    }
    /// <summary>
    /// Lists without IsPacked are written unpacked, one key per element. For example, [10, 20, 30]
    /// under tag 2 takes key 16 plus one value byte each, so six bytes in all. An empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _attenuationTimeLowerLimit = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"attenuationTimeLowerLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    public global::System.Collections.Generic.List<int> attenuationTimeLowerLimit
    {
      get { return _attenuationTimeLowerLimit; }
    }
  
    /// <summary>
    /// Nothing ties the lengths of the five lists together; any pairing by index is left to the
    /// code that fills and reads them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _attenuationTimeUpperLimit = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"attenuationTimeUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    public global::System.Collections.Generic.List<int> attenuationTimeUpperLimit
    {
      get { return _attenuationTimeUpperLimit; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _combatAttenuationUpperLimit = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"combatAttenuationUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    public global::System.Collections.Generic.List<int> combatAttenuationUpperLimit
    {
      get { return _combatAttenuationUpperLimit; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _attenuationAttributeId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Like the other lists, this one is readonly and filled by appending during decode, so reusing
    /// an instance for a second decode doubles its contents.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"attenuationAttributeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    public global::System.Collections.Generic.List<int> attenuationAttributeId
    {
      get { return _attenuationAttributeId; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _attenuationUpperLimit = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"attenuationUpperLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    // ReSharper disable once UnusedMember.Global
    public global::System.Collections.Generic.List<int> attenuationUpperLimit
    {
      get { return _attenuationUpperLimit; }
    }
  
    private string _attenuationCorrespondingDescribe = string.Empty;
    /// <summary>
    /// The describe text is omitted when empty; after decoding, an absent value reads as an empty
    /// string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attenuationCorrespondingDescribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public string attenuationCorrespondingDescribe
    {
      get { return _attenuationCorrespondingDescribe; }
      set { _attenuationCorrespondingDescribe = value; }
    }
    private string _attenuationCorrespondingColour = string.Empty;
    /// <summary>
    /// The colour is kept as an opaque string; these classes never parse or check it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attenuationCorrespondingColour", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public string attenuationCorrespondingColour
    {
      get { return _attenuationCorrespondingColour; }
      set { _attenuationCorrespondingColour = value; }
    }
    private long _added_time_long;
    /// <summary>
    /// This is the same timestamp tag that the constellation record uses at 189, encoded as a
    /// varint and skipped when zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once ConvertToAutoProperty
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Fields with tags this rule does not declare are kept here so that a re-encode emits them
    /// again; the storage is created only when it is first requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
  #endregion
}
