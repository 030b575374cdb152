/*
 * Defines a protobuf-net message contract for one record of int and long values, each bound to a
 * fixed wire tag through get/set properties over private backing fields, with no other logic.
 * Callers fill the properties and pass the object to a protobuf-net serializer, or receive one
 * filled in by deserialization. Nothing in the class computes, checks or links values, so any int
 * or long round-trips unchanged. Only pinji is marked required. Every other member declares a
 * default of zero, so a zero value is left off the wire and an absent field reads back as zero.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  /// <summary>
  /// The contract name is the message name protobuf-net uses for this type. Fields are matched on
  /// the wire by tag number, not by property name or declaration order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipEquipquality4Proto")]
  public class TequipEquipquality4Proto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net uses this parameterless constructor to create the instance it fills during
    /// deserialization.
    /// </summary>
    public TequipEquipquality4Proto() {}
    
    private int _pinji;
    /// <summary>
    /// Because pinji is required and has no DefaultValue, it is written even when it is 0.
    /// TwosComplement is the plain varint encoding: 300 takes two bytes (0xAC 0x02), while any
    /// negative int is sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"pinji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pinji
    {
      get { return _pinji; }
      set { _pinji = value; }
    }
    private int _equipLevel = default(int);
    /// <summary>
    /// With DefaultValue(0), protobuf-net skips this field when it holds 0, so a reader cannot tell
    /// an explicit 0 from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"equipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipLevel
    {
      get { return _equipLevel; }
      set { _equipLevel = value; }
    }
    private int _equipMaxLevelup = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"equipMaxLevelup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipMaxLevelup
    {
      get { return _equipMaxLevelup; }
      set { _equipMaxLevelup = value; }
    }
    /// <summary>
    /// The field is a plain int, and the code does not limit it to 0 and 1. With DefaultValue(0),
    /// only non-zero values reach the wire.
    /// </summary>
    private int _isNewEquip = default(int);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"isNewEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isNewEquip
    {
      get { return _isNewEquip; }
      set { _isNewEquip = value; }
    }
    private int _pinjixishuWfb = default(int);
    /// <summary>
    /// Tags need not be contiguous. Tag 49 is not declared in this class, so an incoming field 49
    /// is kept in the extension object rather than dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"pinjixishuWfb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pinjixishuWfb
    {
      get { return _pinjixishuWfb; }
      set { _pinjixishuWfb = value; }
    }
    private int _expendMoney = default(int);
    /// <summary>
    /// expendMoney has the lowest tag in the class, and tags 1 and 2 are not declared here. Tags 1
    /// to 15 fit in a one-byte key, computed as (tag &lt;&lt; 3) | wire type, so this varint
    /// field's key is 0x18. Tags 32 and up, such as the slot fields, need a two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"expendMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendMoney
    {
      get { return _expendMoney; }
      set { _expendMoney = value; }
    }
    private int _slot1ObjectId = default(int);
    /// <summary>
    /// The slot fields come in pairs with tags 32 to 47: slotN ObjectId uses 30 + 2N and slotN
    /// ExpendNum uses 31 + 2N, so slot1 is 32/33 and slot8 is 46/47. Each field is independent, and
    /// nothing ties an id to its count. Changing any tag breaks reading data written with the old
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"slot1ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot1ObjectId
    {
      get { return _slot1ObjectId; }
      set { _slot1ObjectId = value; }
    }
    private int _slot1ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"slot1ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot1ExpendNum
    {
      get { return _slot1ExpendNum; }
      set { _slot1ExpendNum = value; }
    }
    private int _slot2ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"slot2ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot2ObjectId
    {
      get { return _slot2ObjectId; }
      set { _slot2ObjectId = value; }
    }
    private int _slot2ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"slot2ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot2ExpendNum
    {
      get { return _slot2ExpendNum; }
      set { _slot2ExpendNum = value; }
    }
    private int _slot3ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"slot3ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot3ObjectId
    {
      get { return _slot3ObjectId; }
      set { _slot3ObjectId = value; }
    }
    private int _slot3ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"slot3ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot3ExpendNum
    {
      get { return _slot3ExpendNum; }
      set { _slot3ExpendNum = value; }
    }
    private int _slot4ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"slot4ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot4ObjectId
    {
      get { return _slot4ObjectId; }
      set { _slot4ObjectId = value; }
    }
    private int _slot4ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"slot4ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot4ExpendNum
    {
      get { return _slot4ExpendNum; }
      set { _slot4ExpendNum = value; }
    }
    private int _slot5ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"slot5ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot5ObjectId
    {
      get { return _slot5ObjectId; }
      set { _slot5ObjectId = value; }
    }
    private int _slot5ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"slot5ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot5ExpendNum
    {
      get { return _slot5ExpendNum; }
      set { _slot5ExpendNum = value; }
    }
    private int _slot6ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"slot6ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot6ObjectId
    {
      get { return _slot6ObjectId; }
      set { _slot6ObjectId = value; }
    }
    private int _slot6ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"slot6ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot6ExpendNum
    {
      get { return _slot6ExpendNum; }
      set { _slot6ExpendNum = value; }
    }
    private int _slot7ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"slot7ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot7ObjectId
    {
      get { return _slot7ObjectId; }
      set { _slot7ObjectId = value; }
    }
    private int _slot7ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"slot7ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot7ExpendNum
    {
      get { return _slot7ExpendNum; }
      set { _slot7ExpendNum = value; }
    }
    private int _slot8ObjectId = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"slot8ObjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot8ObjectId
    {
      get { return _slot8ObjectId; }
      set { _slot8ObjectId = value; }
    }
    private int _slot8ExpendNum = default(int);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"slot8ExpendNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot8ExpendNum
    {
      get { return _slot8ExpendNum; }
      set { _slot8ExpendNum = value; }
    }
    private int _objectId1 = default(int);
    /// <summary>
    /// The numbered objectId/expendNum pairs form a separate group from the slot fields, with tags
    /// 4 to 11. objectIdN uses 2N + 2 and expendNumN uses 2N + 3, so objectId1 is 4 and expendNum4
    /// is 11, all with one-byte keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"objectId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int objectId1
    {
      get { return _objectId1; }
      set { _objectId1 = value; }
    }
    private int _expendNum1 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"expendNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum1
    {
      get { return _expendNum1; }
      set { _expendNum1 = value; }
    }
    private int _objectId2 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"objectId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int objectId2
    {
      get { return _objectId2; }
      set { _objectId2 = value; }
    }
    private int _expendNum2 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expendNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum2
    {
      get { return _expendNum2; }
      set { _expendNum2 = value; }
    }
    private int _objectId3 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"objectId3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int objectId3
    {
      get { return _objectId3; }
      set { _objectId3 = value; }
    }
    private int _expendNum3 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"expendNum3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum3
    {
      get { return _expendNum3; }
      set { _expendNum3 = value; }
    }
    private int _objectId4 = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"objectId4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int objectId4
    {
      get { return _objectId4; }
      set { _objectId4 = value; }
    }
    private int _expendNum4 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"expendNum4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int expendNum4
    {
      get { return _expendNum4; }
      set { _expendNum4 = value; }
    }
    private long _added_time_long = default(long);
    /// <summary>
    /// This is a 64-bit varint under tag 189. Its key takes two bytes, (189 &lt;&lt; 3) = 1512. The
    /// class fixes no unit or epoch, so the value is carried exactly as set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    private long _lastupdated_time_long = default(long);
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    private int _del_flag = default(int);
    /// <summary>
    /// del_flag is a plain int with default 0. Records are not filtered or removed here based on
    /// its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
    /// <summary>
    /// This holds any fields read from the wire whose tags this class does not declare.
    /// protobuf-net writes them back out on re-serialization, so unknown data survives a round
    /// trip. It stays null until something needs it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The protobuf-net helper creates the store only when createIfMissing is true. Otherwise it
    /// returns whatever exists, which may be null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
