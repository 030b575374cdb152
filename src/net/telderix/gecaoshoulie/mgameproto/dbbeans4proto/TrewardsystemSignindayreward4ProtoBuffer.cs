/*
 * Defines protobuf-net contracts for a sign-in reward row, a list of rows with update timestamps,
 * and a page that wraps that list with paging counts. A page holds one list object, and the list
 * holds its rows, so protobuf-net writes each level as a nested, length-prefixed message. All
 * three classes implement IExtensible, so fields with tags they do not declare are kept in
 * extensionObject and written back when the object is serialized again. The classes only get and
 * set fields. Callers fill them and pass them to the serializer.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
  #region TrewardsystemSignindayreward4Proto
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemSignindayreward4Proto")]
  public partial class TrewardsystemSignindayreward4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create an instance before it sets fields
    /// during deserialization.
    /// </summary>
    public TrewardsystemSignindayreward4Proto() {}
    
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net always write id, even when it is 0. TwosComplement is plain
    /// varint encoding, so a negative id takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each signInDay number pairs with the itemReward field of the same suffix, which gives five
    /// day and reward slots, 1 through 5.
    /// </summary>
    private int _signInDay1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signInDay1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signInDay1
    {
      get { return _signInDay1; }
      set { _signInDay1 = value; }
    }
    /// <summary>
    /// Starts as an empty string, so reading it on a new instance gives "" rather than null. The
    /// setter can still store null.
    /// </summary>
    private string _itemReward1 = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward1
    {
      get { return _itemReward1; }
      set { _itemReward1 = value; }
    }
    private int _signInDay2;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"signInDay2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signInDay2
    {
      get { return _signInDay2; }
      set { _signInDay2 = value; }
    }
    private string _itemReward2 = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward2
    {
      get { return _itemReward2; }
      set { _itemReward2 = value; }
    }
    private int _signInDay3;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"signInDay3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signInDay3
    {
      get { return _signInDay3; }
      set { _signInDay3 = value; }
    }
    private string _itemReward3 = string.Empty;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward3
    {
      get { return _itemReward3; }
      set { _itemReward3 = value; }
    }
    private int _signInDay4;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"signInDay4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signInDay4
    {
      get { return _signInDay4; }
      set { _signInDay4 = value; }
    }
    private string _itemReward4 = string.Empty;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemReward4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward4
    {
      get { return _itemReward4; }
      set { _itemReward4 = value; }
    }
    private int _signInDay5;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"signInDay5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signInDay5
    {
      get { return _signInDay5; }
      set { _signInDay5 = value; }
    }
    private string _itemReward5 = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"itemReward5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string itemReward5
    {
      get { return _itemReward5; }
      set { _itemReward5 = value; }
    }
    /// <summary>
    /// IsRequired is false and the default is 0, so protobuf-net leaves the field out when it is 0,
    /// and a reader then keeps 0. An unset time and a time of 0 therefore look the same. Tag 189 is
    /// above 15, so its key, 189 &lt;&lt; 3 = 1512, takes two bytes.
    /// </summary>
    private long _added_time_long;
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// The same rule applies as for the two times: a del_flag of 0 is not written at all.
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
    /// Stores unknown fields for IExtensible. GetExtensionObject creates the store only when
    /// createIfMissing is true, so it stays null for messages with no unknown fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  #endregion
  #region TrewardsystemSignindayreward4ProtoArray
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemSignindayreward4ProtoArray")]
  public partial class TrewardsystemSignindayreward4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TrewardsystemSignindayreward4ProtoArray() {}
    
    /// <summary>
    /// Uses tag 1, while lastUpdatedTime uses tag 8. They are separate fields, and nothing here
    /// keeps them in step.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded rows to this
    /// existing list. Deserializing into an instance that already has rows appends to them instead
    /// of replacing them. Each row is written as its own length-prefixed entry under tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrewardsystemSignindayreward4Proto> _trewardsystemSignindayrewardItems = new global::System.Collections.Generic.List<TrewardsystemSignindayreward4Proto>();
    [global::ProtoBuf.ProtoMember(3, Name=@"trewardsystemSignindayrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TrewardsystemSignindayreward4Proto> trewardsystemSignindayrewardItems
    {
      get { return _trewardsystemSignindayrewardItems; }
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
  
  #endregion
  #region TrewardsystemSignindayreward4ProtoDataPage
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardsystemSignindayreward4ProtoDataPage")]
  public partial class TrewardsystemSignindayreward4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    public TrewardsystemSignindayreward4ProtoDataPage() {}
    
    /// <summary>
    /// The default constructor leaves this null. It is marked required, so callers should assign a
    /// list before serializing.
    /// </summary>
    private TrewardsystemSignindayreward4ProtoArray _trewardsystemSignindayrewardArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"trewardsystemSignindayrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TrewardsystemSignindayreward4ProtoArray trewardsystemSignindayrewardArray
    {
      get { return _trewardsystemSignindayrewardArray; }
      set { _trewardsystemSignindayrewardArray = value; }
    }
    /// <summary>
    /// totalCount, pageSize and pageNo are required, so they are written even when 0. Nothing here
    /// checks them against the number of rows in the list.
    /// </summary>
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
    /// <summary>
    /// The value is stored as given, and nothing here fixes whether the first page is numbered 0 or
    /// 1.
    /// </summary>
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
  
  #endregion
}
