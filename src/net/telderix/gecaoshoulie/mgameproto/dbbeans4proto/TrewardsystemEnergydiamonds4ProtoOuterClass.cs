/*
 * Defines protobuf-net message classes for two kinds of reward settings records, plus a list
 * wrapper and a paging wrapper for the first kind. A page object holds one array object, and that
 * array holds a list of energy-and-diamond records; the fight-value record stands alone. The
 * classes hold no logic, so protobuf-net drives reading and writing through the attributes on each
 * property. Every class keeps wire fields it does not declare in a lazily created extension
 * object, so those fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrewardsystemEnergydiamonds4Proto")]
  public class TrewardsystemEnergydiamonds4Proto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required tag 1: protobuf-net writes it even when it is zero. Id 0 goes out as bytes 08 00
    /// rather than being left off, and id 5 becomes 08 05.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Each int setting from here through everydayBuyMaxNum starts at 0 and carries a DefaultValue
    /// of 0, so a setting never assigned and one set to 0 are indistinguishable.
    /// </summary>
    private int _max = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max
    {
      get { return _max; }
      set { _max = value; }
    }
    private int _initCount = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"initCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int initCount
    {
      get { return _initCount; }
      set { _initCount = value; }
    }
    private int _productTime = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"productTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int productTime
    {
      get { return _productTime; }
      set { _productTime = value; }
    }
    private int _productOdds1 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"productOdds1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int productOdds1
    {
      get { return _productOdds1; }
      set { _productOdds1 = value; }
    }
    private int _productOdds2 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"productOdds2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int productOdds2
    {
      get { return _productOdds2; }
      set { _productOdds2 = value; }
    }
    private int _productOdds3 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"productOdds3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int productOdds3
    {
      get { return _productOdds3; }
      set { _productOdds3 = value; }
    }

    /// <summary>
    /// Readonly and get-only: callers add to or clear this one list instance instead of replacing
    /// it, and any reference a caller keeps sees later changes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _expendCurrencyType = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(8, Name = @"expendCurrencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> expendCurrencyType
    {
      get { return _expendCurrencyType; }
    }

    /// <summary>
    /// Nothing in this class ties this list's length to the length of expendCurrencyType.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _expendCurrencyNum = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name = @"expendCurrencyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> expendCurrencyNum
    {
      get { return _expendCurrencyNum; }
    }

    private int _everytimeBuyNum = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"everytimeBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int everytimeBuyNum
    {
      get { return _everytimeBuyNum; }
      set { _everytimeBuyNum = value; }
    }
    private int _everydayBuyMaxNum = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"everydayBuyMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int everydayBuyMaxNum
    {
      get { return _everydayBuyMaxNum; }
      set { _everydayBuyMaxNum = value; }
    }
    /// <summary>
    /// Tags 189 to 191 are identical on both record classes here, so the bookkeeping fields share
    /// wire numbers across message types. Tags above 15 need a two-byte key: 189 shifted left three
    /// bits is 1512, which encodes as the varint E8 0B.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// Optional with a DefaultValue of 0, so protobuf-net skips it when it is 0. A reader that
    /// finds it absent keeps the initializer's 0, and any nonzero value is written.
    /// </summary>
    private int _del_flag = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare. It is created only when
    /// GetExtensionObject is called with createIfMissing true, so an instance stays null here until
    /// then.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Wraps a list of energy-and-diamond records and carries two timestamp fields, at tags 1 and
    /// 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrewardsystemEnergydiamonds4ProtoArray")]
    public class TrewardsystemEnergydiamonds4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    
    /// <summary>
    /// Readonly like the record's own lists, so its contents change only through methods such as
    /// Add or Clear on the returned instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TrewardsystemEnergydiamonds4Proto> _trewardsystemEnergydiamondsItems = new global::System.Collections.Generic.List<TrewardsystemEnergydiamonds4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name = @"trewardsystemEnergydiamondsItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TrewardsystemEnergydiamonds4Proto> trewardsystemEnergydiamondsItems {
      get { return _trewardsystemEnergydiamondsItems; }
    }
  
    /// <summary>
    /// Independent of lastUpdateTime at tag 1; nothing in this class keeps the two values equal.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Describes one page of records. The array property starts null and must be assigned before a
    /// caller reads items through it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrewardsystemEnergydiamonds4ProtoDataPage")]
    public class TrewardsystemEnergydiamonds4ProtoDataPage : global::ProtoBuf.IExtensible {
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemEnergydiamonds4ProtoArray _trewardsystemEnergydiamondsArray = default(global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemEnergydiamonds4ProtoArray);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"trewardsystemEnergydiamondsArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrewardsystemEnergydiamonds4ProtoArray trewardsystemEnergydiamondsArray {
      get { return _trewardsystemEnergydiamondsArray; }
      set { _trewardsystemEnergydiamondsArray = value; }
    }
  
    /// <summary>
    /// totalCount, pageSize and pageNo are all required, so each is written even at zero. For
    /// example, pageNo 0 goes out as key 20 then 00, because 4 shifted left three bits is 32.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
  
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
  
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs a fight-value threshold with an item reward string. Every field except id is optional,
  /// so fields left at their default values are not put on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TrewardsystemFightvaluereward4Proto")]
  public class TrewardsystemFightvaluereward4Proto : global::ProtoBuf.IExtensible
  {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint: a threshold of 300 becomes key 10 then AC 02, while
    /// any negative value takes ten bytes.
    /// </summary>
    private int _fightValue = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightValue
    {
      get { return _fightValue; }
      set { _fightValue = value; }
    }
    /// <summary>
    /// Tag 3 is a length-delimited UTF-8 string. The DefaultValue of "" matches the string.Empty
    /// initializer, so an empty reward is skipped on write and reads back as empty, not null.
    /// </summary>
    private string _itemReward = string.Empty;
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string itemReward
    {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// The same lazy extension store as the other classes; ProtoBuf.Extensible creates or returns
    /// it through the ref parameter.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
