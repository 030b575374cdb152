/*
 * Declares protobuf-net message contracts for one training-rule record, a list wrapper around such
 * records, and a paged envelope holding that wrapper with paging counts. A record nests inside the
 * array's list, and the array nests inside the page, so one serialized page carries every record
 * at once. The classes hold no logic. Every property is a plain field wrapper, and encoding is
 * driven entirely by the ProtoMember attributes. Each class also keeps unknown wire fields in an
 * extension object, so data with extra tags is not dropped when it is read and written again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// Fields use tags 1 to 19 and then jump to 189 to 191. Tag numbers are the wire identity, so
  /// renaming a property is harmless but changing or reusing a tag breaks compatibility with data
  /// already encoded.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TlegionTrain4Proto")]
  public class TlegionTrain4Proto : IExtensible
  {
    public TlegionTrain4Proto() {}
        
    /// <summary>
    /// Unlike the other fields, id carries no DefaultValue attribute. Reading a message without tag
    /// 1 still leaves it at 0, because nothing else assigns the field.
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// DefaultValue(0) together with IsRequired = false lets protobuf-net skip writing the field
    /// when it holds 0. A reader that finds the tag missing keeps the initializer's 0, so zero and
    /// absent look the same after a round trip.
    /// </summary>
    private int _trainType = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"trainType", DataFormat = DataFormat.TwosComplement)]
    public int trainType
    {
      get { return _trainType; }
      set { _trainType = value; }
    }
    /// <summary>
    /// TwosComplement is plain varint encoding. For example, 300 takes two bytes, while any
    /// negative value such as -1 takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    private int _minInterval = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"minInterval", DataFormat = DataFormat.TwosComplement)]
    public int minInterval
    {
      get { return _minInterval; }
      set { _minInterval = value; }
    }
    private int _maxInterval = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"maxInterval", DataFormat = DataFormat.TwosComplement)]
    public int maxInterval
    {
      get { return _maxInterval; }
      set { _maxInterval = value; }
    }
    private int _expendMoneyType1 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"expendMoneyType1", DataFormat = DataFormat.TwosComplement)]
    public int expendMoneyType1
    {
      get { return _expendMoneyType1; }
      set { _expendMoneyType1 = value; }
    }
    private int _expendMoneyNum1 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(6, IsRequired = false, Name=@"expendMoneyNum1", DataFormat = DataFormat.TwosComplement)]
    public int expendMoneyNum1
    {
      get { return _expendMoneyNum1; }
      set { _expendMoneyNum1 = value; }
    }
    private int _expendMoneyType2 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(7, IsRequired = false, Name=@"expendMoneyType2", DataFormat = DataFormat.TwosComplement)]
    public int expendMoneyType2
    {
      get { return _expendMoneyType2; }
      set { _expendMoneyType2 = value; }
    }
    private int _expendMoneyNum2 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(8, IsRequired = false, Name=@"expendMoneyNum2", DataFormat = DataFormat.TwosComplement)]
    public int expendMoneyNum2
    {
      get { return _expendMoneyNum2; }
      set { _expendMoneyNum2 = value; }
    }
    private int _addOdds = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(9, IsRequired = false, Name=@"addOdds", DataFormat = DataFormat.TwosComplement)]
    public int addOdds
    {
      get { return _addOdds; }
      set { _addOdds = value; }
    }
    private int _reduceOdds = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(10, IsRequired = false, Name=@"reduceOdds", DataFormat = DataFormat.TwosComplement)]
    public int reduceOdds
    {
      get { return _reduceOdds; }
      set { _reduceOdds = value; }
    }
    private int _intervalOdds1 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(11, IsRequired = false, Name=@"intervalOdds1", DataFormat = DataFormat.TwosComplement)]
    public int intervalOdds1
    {
      get { return _intervalOdds1; }
      set { _intervalOdds1 = value; }
    }
    private int _intervalOdds2 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(12, IsRequired = false, Name=@"intervalOdds2", DataFormat = DataFormat.TwosComplement)]
    public int intervalOdds2
    {
      get { return _intervalOdds2; }
      set { _intervalOdds2 = value; }
    }
    private int _intervalOdds3 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(13, IsRequired = false, Name=@"intervalOdds3", DataFormat = DataFormat.TwosComplement)]
    public int intervalOdds3
    {
      get { return _intervalOdds3; }
      set { _intervalOdds3 = value; }
    }
    /// <summary>
    /// Tags 16 and above need a two-byte field key, while tags 1 to 15 need one. For example, tag
    /// 16 gives key (16 &lt;&lt; 3) | 0 = 128, which needs a second varint byte.
    /// </summary>
    private int _intervalNumMin1 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(14, IsRequired = false, Name=@"intervalNumMin1", DataFormat = DataFormat.TwosComplement)]
    public int intervalNumMin1
    {
      get { return _intervalNumMin1; }
      set { _intervalNumMin1 = value; }
    }
    private int _intervalNumMax1 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(15, IsRequired = false, Name=@"intervalNumMax1", DataFormat = DataFormat.TwosComplement)]
    public int intervalNumMax1
    {
      get { return _intervalNumMax1; }
      set { _intervalNumMax1 = value; }
    }
    private int _intervalNumMin2 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(16, IsRequired = false, Name=@"intervalNumMin2", DataFormat = DataFormat.TwosComplement)]
    public int intervalNumMin2
    {
      get { return _intervalNumMin2; }
      set { _intervalNumMin2 = value; }
    }
    private int _intervalNumMax2 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(17, IsRequired = false, Name=@"intervalNumMax2", DataFormat = DataFormat.TwosComplement)]
    public int intervalNumMax2
    {
      get { return _intervalNumMax2; }
      set { _intervalNumMax2 = value; }
    }
    private int _intervalNumMin3 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(18, IsRequired = false, Name=@"intervalNumMin3", DataFormat = DataFormat.TwosComplement)]
    public int intervalNumMin3
    {
      get { return _intervalNumMin3; }
      set { _intervalNumMin3 = value; }
    }
    private int _intervalNumMax3 = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(19, IsRequired = false, Name=@"intervalNumMax3", DataFormat = DataFormat.TwosComplement)]
    public int intervalNumMax3
    {
      get { return _intervalNumMax3; }
      set { _intervalNumMax3 = value; }
    }
    /// <summary>
    /// This long uses varint encoding like the ints, so large positive values grow to as many as
    /// ten bytes. Tag 189 gives key (189 &lt;&lt; 3) = 1512, which is two bytes.
    /// </summary>
    private long _added_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    /// <summary>
    /// del_flag uses the same skip-when-zero rule as the other optional fields, so a record with 0
    /// here carries no tag 191 on the wire.
    /// </summary>
    private int _del_flag = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// protobuf-net stores tags it does not recognise in this object during deserialization and
    /// writes them back on serialization. Extensible.GetExtensionObject creates the object lazily
    /// only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wraps a repeated list of records together with two separate long timestamps on tags 1 and 8.
  /// Nothing here keeps those two timestamps related to each other.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TlegionTrain4ProtoArray")]
  public class TlegionTrain4ProtoArray : IExtensible
  {
    public TlegionTrain4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so it is never null. Deserialization appends
    /// decoded items into this existing instance, which means reading into an object that already
    /// holds items adds to them rather than replacing them.
    /// </summary>
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionTrain4Proto> _tlegionTrainItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionTrain4Proto>();
    /// <summary>
    /// Each element is written as its own length-delimited entry under tag 2, in list order, and is
    /// read back in the same order.
    /// </summary>
    [ProtoMember(2, Name=@"tlegionTrainItems", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionTrain4Proto> tlegionTrainItems
    {
      get { return _tlegionTrainItems; }
    }
  
    /// <summary>
    /// This value is encoded on its own under tag 8. Renaming either timestamp property does not
    /// affect the wire format because only the tag numbers matter.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Same lazy extension store as the record class. It keeps any unknown tags of the array
    /// message.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs one array with paging counts. The class does not check that the array's item count
  /// agrees with pageSize or totalCount, so callers must keep those consistent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TlegionTrain4ProtoDataPage")]
  public class TlegionTrain4ProtoDataPage : IExtensible
  {
    public TlegionTrain4ProtoDataPage() {}
        
    /// <summary>
    /// The field defaults to null and is not written while null. A page decoded without tag 1
    /// leaves it null, so readers must check for null before touching tlegionTrainItems.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionTrain4ProtoArray _tlegionTrainArray = null;
    [ProtoMember(1, IsRequired = false, Name=@"tlegionTrainArray", DataFormat = DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionTrain4ProtoArray tlegionTrainArray
    {
      get { return _tlegionTrainArray; }
      set { _tlegionTrainArray = value; }
    }
    /// <summary>
    /// IsRequired = true makes protobuf-net always write this field, even when it is 0. The same
    /// applies to pageSize and pageNo below.
    /// </summary>
    private int _totalCount;
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    /// <summary>
    /// The code does not fix whether page numbers start at 0 or 1. Any value, including 0 or a
    /// negative number, is encoded unchanged.
    /// </summary>
    private int _pageNo;
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Extension store for unknown tags on the page message, created only on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
