/*
 * Holds one lucky-draw configuration row as a plain mutable object that protobuf-net reads and
 * writes under the contract name TluckyLucky4Proto. The serializer or callers fill it through the
 * setters, and no member computes or validates anything, so range and consistency checks belong to
 * whatever consumes the row. Rows travel inside TluckyLucky4ProtoArray, which
 * TluckyLucky4ProtoDataPage wraps for paged transfer. Fields whose tags this class does not
 * declare are kept in the extension object, so they survive a read-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[Serializable]
[ProtoContract(Name = @"TluckyLucky4Proto")]
public class TluckyLucky4Proto : IExtensible
{
  /// <summary>
  /// Tag 1 is marked required, so protobuf-net writes it even when the id is 0; that is why it
  /// needs neither an initializer nor a DefaultValue.
  /// </summary>
  private int _id;
  [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  private int _vipNeed = default(int);
  [ProtoMember(2, IsRequired = false, Name = @"vipNeed", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int vipNeed
  {
    get { return _vipNeed; }
    set { _vipNeed = value; }
  }
  private int _diamondCost = default(int);
  [ProtoMember(3, IsRequired = false, Name = @"diamondCost", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int diamondCost
  {
    get { return _diamondCost; }
    set { _diamondCost = value; }
  }
  /// <summary>
  /// The six reward bands repeat the same triple, sectionProbabilityN, getDiamondLowerLimitN and
  /// getDiamondUpperLimitN, as separate properties rather than a collection, so code that walks the
  /// bands must name all eighteen. Nothing here checks that a lower limit is at most its upper
  /// limit, or what the probabilities add up to.
  /// </summary>
  private int _sectionProbability1 = default(int);
  [ProtoMember(4, IsRequired = false, Name = @"sectionProbability1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sectionProbability1
  {
    get { return _sectionProbability1; }
    set { _sectionProbability1 = value; }
  }
  private int _getDiamondLowerLimit1 = default(int);
  [ProtoMember(5, IsRequired = false, Name = @"getDiamondLowerLimit1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondLowerLimit1
  {
    get { return _getDiamondLowerLimit1; }
    set { _getDiamondLowerLimit1 = value; }
  }
  private int _getDiamondUpperLimit1 = default(int);
  [ProtoMember(6, IsRequired = false, Name = @"getDiamondUpperLimit1", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondUpperLimit1
  {
    get { return _getDiamondUpperLimit1; }
    set { _getDiamondUpperLimit1 = value; }
  }
  private int _sectionProbability2 = default(int);
  [ProtoMember(7, IsRequired = false, Name = @"sectionProbability2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sectionProbability2
  {
    get { return _sectionProbability2; }
    set { _sectionProbability2 = value; }
  }
  private int _getDiamondLowerLimit2 = default(int);
  [ProtoMember(8, IsRequired = false, Name = @"getDiamondLowerLimit2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondLowerLimit2
  {
    get { return _getDiamondLowerLimit2; }
    set { _getDiamondLowerLimit2 = value; }
  }
  private int _getDiamondUpperLimit2 = default(int);
  [ProtoMember(9, IsRequired = false, Name = @"getDiamondUpperLimit2", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondUpperLimit2
  {
    get { return _getDiamondUpperLimit2; }
    set { _getDiamondUpperLimit2 = value; }
  }
  private int _sectionProbability3 = default(int);
  [ProtoMember(10, IsRequired = false, Name = @"sectionProbability3", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sectionProbability3
  {
    get { return _sectionProbability3; }
    set { _sectionProbability3 = value; }
  }
  private int _getDiamondLowerLimit3 = default(int);
  [ProtoMember(11, IsRequired = false, Name = @"getDiamondLowerLimit3", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondLowerLimit3
  {
    get { return _getDiamondLowerLimit3; }
    set { _getDiamondLowerLimit3 = value; }
  }
  private int _getDiamondUpperLimit3 = default(int);
  [ProtoMember(12, IsRequired = false, Name = @"getDiamondUpperLimit3", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondUpperLimit3
  {
    get { return _getDiamondUpperLimit3; }
    set { _getDiamondUpperLimit3 = value; }
  }
  private int _sectionProbability4 = default(int);
  [ProtoMember(13, IsRequired = false, Name = @"sectionProbability4", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sectionProbability4
  {
    get { return _sectionProbability4; }
    set { _sectionProbability4 = value; }
  }
  private int _getDiamondLowerLimit4 = default(int);
  [ProtoMember(14, IsRequired = false, Name = @"getDiamondLowerLimit4", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondLowerLimit4
  {
    get { return _getDiamondLowerLimit4; }
    set { _getDiamondLowerLimit4 = value; }
  }
  private int _getDiamondUpperLimit4 = default(int);
  [ProtoMember(15, IsRequired = false, Name = @"getDiamondUpperLimit4", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondUpperLimit4
  {
    get { return _getDiamondUpperLimit4; }
    set { _getDiamondUpperLimit4 = value; }
  }
  private int _sectionProbability5 = default(int);
  [ProtoMember(16, IsRequired = false, Name = @"sectionProbability5", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sectionProbability5
  {
    get { return _sectionProbability5; }
    set { _sectionProbability5 = value; }
  }
  private int _getDiamondLowerLimit5 = default(int);
  [ProtoMember(17, IsRequired = false, Name = @"getDiamondLowerLimit5", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondLowerLimit5
  {
    get { return _getDiamondLowerLimit5; }
    set { _getDiamondLowerLimit5 = value; }
  }
  private int _getDiamondUpperLimit5 = default(int);
  [ProtoMember(18, IsRequired = false, Name = @"getDiamondUpperLimit5", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondUpperLimit5
  {
    get { return _getDiamondUpperLimit5; }
    set { _getDiamondUpperLimit5 = value; }
  }
  private int _sectionProbability6 = default(int);
  [ProtoMember(19, IsRequired = false, Name = @"sectionProbability6", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int sectionProbability6
  {
    get { return _sectionProbability6; }
    set { _sectionProbability6 = value; }
  }
  private int _getDiamondLowerLimit6 = default(int);
  [ProtoMember(20, IsRequired = false, Name = @"getDiamondLowerLimit6", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondLowerLimit6
  {
    get { return _getDiamondLowerLimit6; }
    set { _getDiamondLowerLimit6 = value; }
  }
  private int _getDiamondUpperLimit6 = default(int);
  [ProtoMember(21, IsRequired = false, Name = @"getDiamondUpperLimit6", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int getDiamondUpperLimit6
  {
    get { return _getDiamondUpperLimit6; }
    set { _getDiamondUpperLimit6 = value; }
  }
  /// <summary>
  /// returnId and returnNum are independent ints that both start at 0, so a 0 cannot be told apart
  /// from a value that was never set.
  /// </summary>
  private int _returnId = default(int);
  [ProtoMember(22, IsRequired = false, Name = @"returnId", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int returnId
  {
    get { return _returnId; }
    set { _returnId = value; }
  }
  private int _returnNum = default(int);
  [ProtoMember(23, IsRequired = false, Name = @"returnNum", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int returnNum
  {
    get { return _returnNum; }
    set { _returnNum = value; }
  }
  /// <summary>
  /// Tags 189 to 191 use the same numbers as in TmineAbilityattenuation4Proto. With IsRequired
  /// false and a DefaultValue of 0, protobuf-net leaves the field out when it is 0, and a reader
  /// that sees no field keeps the initializer, so the initializer and DefaultValue must stay equal.
  /// Above tag 15 the key needs two bytes: 189 &lt;&lt; 3 = 1512, which is written as the varint
  /// bytes 0xE8 0x0B.
  /// </summary>
  private long _added_time_long = default(long);
  [ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long added_time_long
  {
    get { return _added_time_long; }
    set { _added_time_long = value; }
  }
  private long _lastupdated_time_long = default(long);
  [ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(long))]
  public long lastupdated_time_long
  {
    get { return _lastupdated_time_long; }
    set { _lastupdated_time_long = value; }
  }
  private int _del_flag = default(int);
  /// <summary>
  /// TwosComplement is a plain varint. A del_flag of 1 costs the two-byte key 1528 plus one value
  /// byte, three bytes in all, while any negative int is sign-extended to 64 bits and takes ten
  /// value bytes.
  /// </summary>
  [ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
  [DefaultValue(default(int))]
  public int del_flag
  {
    get { return _del_flag; }
    set { _del_flag = value; }
  }
  /// <summary>
  /// Backing store for IExtensible. protobuf-net puts undeclared fields here and writes them back
  /// out when serializing. GetExtensionObject creates the store only when createIfMissing is true,
  /// so it stays null for messages that carry no unknown fields.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
