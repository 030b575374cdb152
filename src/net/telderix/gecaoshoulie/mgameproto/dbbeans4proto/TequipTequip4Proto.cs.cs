/*
 * Describes one equipment catalogue entry as a protobuf-net contract, so the same object can be
 * read from or written to the wire by the game server and client. Each value lives in a private
 * backing field behind a plain get/set property, and the attributes decide the wire tag, the
 * encoding and whether a value is sent. Only equipId is required, so it is always written. The
 * other members carry a DefaultValue and are left out of the stream when they equal it, so a
 * reader sees 0 or an empty string for them. The class holds no state beyond these fields and
 * needs no call order.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
/// <summary>
/// The contract Name fixes the message name protobuf-net uses for this type, and Serializable also
/// lets .NET serialization handle it.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipTequip4Proto")]
public class TequipTequip4Proto : global::ProtoBuf.IExtensible
{
    private int _equipId;
    /// <summary>
    /// Tag 10 is the only required member, so it is written even when it is 0 and every record
    /// carries its id. Tags are not in declaration order, so changing any tag number breaks reading
    /// data written with the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"equipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipId
    {
        get { return _equipId; }
        set { _equipId = value; }
    }
    /// <summary>
    /// Strings start as string.Empty rather than null, matching DefaultValue(""), so a name that
    /// was never sent reads back as an empty string and an empty value is not written.
    /// </summary>
    private string _equipName = string.Empty;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"equipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string equipName
    {
        get { return _equipName; }
        set { _equipName = value; }
    }
    private string _equipIcon = string.Empty;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"equipIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string equipIcon
    {
        get { return _equipIcon; }
        set { _equipIcon = value; }
    }
    private int _equipEffectId;
    /// <summary>
    /// The wire tag, not the declaration order, ties each value to its field, so tag 32 can sit
    /// among tags 13 to 25. Any new member needs a tag not already used in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"equipEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equipEffectId
    {
        get { return _equipEffectId; }
        set { _equipEffectId = value; }
    }
    private int _levelLimit;
    /// <summary>
    /// TwosComplement writes the value as a plain varint: small non-negative numbers take one or
    /// two bytes, while any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelLimit
    {
        get { return _levelLimit; }
        set { _levelLimit = value; }
    }
    private int _quality;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quality
    {
        get { return _quality; }
        set { _quality = value; }
    }
    private int _pinji;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"pinji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pinji
    {
        get { return _pinji; }
        set { _pinji = value; }
    }
    private int _slot;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int slot
    {
        get { return _slot; }
        set { _slot = value; }
    }
    private int _qualityEquipId;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"qualityEquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qualityEquipId
    {
        get { return _qualityEquipId; }
        set { _qualityEquipId = value; }
    }
    private int _propType1;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"propType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType1
    {
        get { return _propType1; }
        set { _propType1 = value; }
    }
    /// <summary>
    /// The stat amounts are long while their types are int, so an amount can exceed the int range.
    /// An amount of 0 is not written and reads back as 0.
    /// </summary>
    private long _propNum1;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"propNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propNum1
    {
        get { return _propNum1; }
        set { _propNum1 = value; }
    }
    /// <summary>
    /// Pairs by its suffix with propType1 and propNum1. The second bonus repeats the same
    /// three-member pattern on tags 19, 20 and 29.
    /// </summary>
    private long _propStarNum1;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"propStarNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propStarNum1
    {
        get { return _propStarNum1; }
        set { _propStarNum1 = value; }
    }
    private int _propType2;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"propType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int propType2
    {
        get { return _propType2; }
        set { _propType2 = value; }
    }
    private long _propNum2;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"propNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propNum2
    {
        get { return _propNum2; }
        set { _propNum2 = value; }
    }
    private long _propStarNum2;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"propStarNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propStarNum2
    {
        get { return _propStarNum2; }
        set { _propStarNum2 = value; }
    }
    private int _saleType;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"saleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int saleType
    {
        get { return _saleType; }
        set { _saleType = value; }
    }
    private int _salePrice;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"salePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int salePrice
    {
        get { return _salePrice; }
        set { _salePrice = value; }
    }
    private int _saleExp;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"saleExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int saleExp
    {
        get { return _saleExp; }
        set { _saleExp = value; }
    }
    private string _produceUrl = string.Empty;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"produceUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string produceUrl
    {
        get { return _produceUrl; }
        set { _produceUrl = value; }
    }
    private string _equipDesc = string.Empty;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"equipDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string equipDesc
    {
        get { return _equipDesc; }
        set { _equipDesc = value; }
    }
    /// <summary>
    /// The three bookkeeping members use tags 189 to 191, well above the item fields, and read back
    /// as 0 when the sender left them at their default.
    /// </summary>
    private long _added_time_long;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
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
    private int _del_flag;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
        get { return _del_flag; }
        set { _del_flag = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so unknown data read from the stream is
    /// kept and written back out when the object is serialised again. protobuf-net reaches it
    /// through the explicit IExtensible method below, which creates it on demand when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
