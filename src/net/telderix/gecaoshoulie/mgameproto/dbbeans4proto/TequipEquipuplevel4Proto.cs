#pragma warning disable CS1591, CS0612
#region Designer generated code

using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name="TequipEquipuplevel4Proto")]
  public partial class TequipEquipuplevel4Proto : global::ProtoBuf.IExtensible {
    public TequipEquipuplevel4Proto() {}
    
    /// <summary>
    /// The only required field in the record, so it is written even when it is 0: a record with
    /// level 5 and every other field 0 encodes as just the two bytes 0x08 0x05, which are the key
    /// for tag 1 followed by the varint 5.
    /// </summary>
    private int _level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Optional fields carry DefaultValue(0), so protobuf-net skips them when they hold 0. A reader
    /// that finds one missing leaves the initializer's 0 in place, which means a stored 0 and an
    /// absent field can't be told apart.
    /// </summary>
    private int _maxExp = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxExp {
      get { return _maxExp; }
      set { _maxExp = value; }
    }
    private int _expendMoney = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendMoney {
      get { return _expendMoney; }
      set { _expendMoney = value; }
    }
    /// <summary>
    /// Declared fourth but tagged 46, so on the wire it follows the 37–45 block. Field order in the
    /// stream comes from tag numbers, not from declaration order, and changing any tag number
    /// breaks reading of bytes that were already written.
    /// </summary>
    private int _sellPrice = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"sellPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sellPrice {
      get { return _sellPrice; }
      set { _sellPrice = value; }
    }
    /// <summary>
    /// Tags 37–45 run in sequence here, with tags 38–45 alternating between an item field and a num
    /// field. Tags above 15 need a two-byte key, so tag 37 uses (37&lt;&lt;3)|0 = 296, which
    /// encodes as 0xA8 0x02.
    /// </summary>
    private int _returnMoney = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"returnMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnMoney {
      get { return _returnMoney; }
      set { _returnMoney = value; }
    }
    /// <summary>
    /// TwosComplement writes ints as plain varints, so a negative value such as -1 is sign-extended
    /// and takes ten bytes, while small non-negative values take one.
    /// </summary>
    private int _returnItem1 = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"returnItem1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnItem1 {
      get { return _returnItem1; }
      set { _returnItem1 = value; }
    }
    private int _returnNum1 = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"returnNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnNum1 {
      get { return _returnNum1; }
      set { _returnNum1 = value; }
    }
    private int _returnItem2 = default(int);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"returnItem2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnItem2 {
      get { return _returnItem2; }
      set { _returnItem2 = value; }
    }
    private int _returnNum2 = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"returnNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnNum2 {
      get { return _returnNum2; }
      set { _returnNum2 = value; }
    }
    private int _returnItem3 = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"returnItem3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnItem3 {
      get { return _returnItem3; }
      set { _returnItem3 = value; }
    }
    private int _returnNum3 = default(int);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"returnNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnNum3 {
      get { return _returnNum3; }
      set { _returnNum3 = value; }
    }
    private int _returnItem4 = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"returnItem4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnItem4 {
      get { return _returnItem4; }
      set { _returnItem4 = value; }
    }
    private int _returnNum4 = default(int);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"returnNum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int returnNum4 {
      get { return _returnNum4; }
      set { _returnNum4 = value; }
    }
    /// <summary>
    /// Tags 189–191 come last in both record contracts. Each key still fits in two bytes: tag 189
    /// gives (189&lt;&lt;3) = 1512, which encodes as 0xE8 0x0B.
    /// </summary>
    private long _added_time_long = default(long);
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// This is an ordinary optional int like the others, so a value of 0 is omitted from the
    /// stream.
    /// </summary>
    private int _del_flag = default(int);
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// protobuf-net keeps fields whose tags match no member here, creating the storage only when
    /// asked with createIfMissing true. This lets newer fields survive a read and rewrite through
    /// this class.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipEquipuplevel4ProtoArray")]
  public partial class TequipEquipuplevel4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Wraps many records and two timestamps in one message.
    /// </summary>
    public TequipEquipuplevel4ProtoArray() {}
    
    /// <summary>
    /// Tag 1 and tag 8 are separate fields. Each timestamp is read and written independently, and
    /// either is omitted when it is 0.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created up front and exposed without a setter, so protobuf-net adds each decoded
    /// record to this existing instance. It is never null, and an empty list writes nothing for tag
    /// 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TequipEquipuplevel4Proto> _tequipEquipuplevelItems = new global::System.Collections.Generic.List<TequipEquipuplevel4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tequipEquipuplevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TequipEquipuplevel4Proto> tequipEquipuplevelItems {
      get { return _tequipEquipuplevelItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TequipEquipuplevel4ProtoDataPage")]
  public partial class TequipEquipuplevel4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The page holds one array message together with the paging numbers that describe it.
    /// </summary>
    public TequipEquipuplevel4ProtoDataPage() {}
    
    /// <summary>
    /// Unlike the list in the array class, this reference starts null because nothing here creates
    /// it.
    /// </summary>
    private TequipEquipuplevel4ProtoArray _tequipEquipuplevelArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipEquipuplevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TequipEquipuplevel4ProtoArray tequipEquipuplevelArray {
      get { return _tequipEquipuplevelArray; }
      set { _tequipEquipuplevelArray = value; }
    }
    /// <summary>
    /// totalCount, pageSize and pageNo are all required, so each is written even when it is 0, and
    /// none of them is checked against the number of items in the array.
    /// </summary>
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}

#endregion
#pragma warning restore CS1591, CS0612
