/*
 * Describes one row of the time-limited buffer shop table as a flat protobuf-net contract of ints
 * and strings, with no nested messages or lists. Only id on tag 1 is required; tags 2 to 13 are
 * optional and are left out on write when they equal their DefaultValue, so a zero price or an
 * empty reward string costs no bytes. The trailing audit fields use tags 189 to 191 as the
 * world-cup record does, and an extension store keeps unknown tags across a read and a write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [Serializable, ProtoContract(Name=@"TtimelimitbuffershopBufferconfig4Proto")]
  public partial class TtimelimitbuffershopBufferconfig4Proto : IExtensible
  {
    /// <summary>
    /// Required, so it is written even when 0; every other member is sent only when it differs from
    /// its default.
    /// </summary>
    private int _id;
    /// <summary>
    /// Strings start as string.Empty to agree with DefaultValue(""), so an omitted tag reads back
    /// as "" rather than null; backgroundImage and itemReward behave the same way.
    /// </summary>
    private string _name = string.Empty;
    /// <summary>
    /// Neither condition is range-checked here. Since 0 is the default and is not written, a reader
    /// cannot tell an explicit 0 from a missing field.
    /// </summary>
    private int _levelCondition;
    private int _missionCondition;
    /// <summary>
    /// Held as an int rather than a bool, so any number passes through unchanged; only 0 is skipped
    /// on write.
    /// </summary>
    private int _isUnion;
    private int _continueTime;
    /// <summary>
    /// moneyType, price and payId are stored independently, and this record does not tie one to
    /// another.
    /// </summary>
    private int _moneyType;
    private int _price;
    private int _payId;
    private string _backgroundImage = string.Empty;
    /// <summary>
    /// Carried as a raw string; this record does not parse it.
    /// </summary>
    private string _itemReward = string.Empty;
    /// <summary>
    /// Tags 12 and 13 are the last table-specific numbers. A new field must use an unused number
    /// outside 189 to 191 so it does not clash with the audit tags.
    /// </summary>
    private int _overSaleDiamond;
    private int _overSaleMailId;
    /// <summary>
    /// These longs also use varint TwosComplement, so a large positive value takes several bytes
    /// while 0 is omitted.
    /// </summary>
    private long _added_time_long;
    private long _lastupdated_time_long;
    private int _del_flag;
		/// <summary>
		/// Same lazy extension store as the other records: it is created only when the serializer
		/// asks with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    [ProtoMember(3, IsRequired = false, Name=@"levelCondition", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int levelCondition
    {
      get { return _levelCondition; }
      set { _levelCondition = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"missionCondition", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int missionCondition
    {
      get { return _missionCondition; }
      set { _missionCondition = value; }
    }
    [ProtoMember(5, IsRequired = false, Name=@"isUnion", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isUnion
    {
      get { return _isUnion; }
      set { _isUnion = value; }
    }
    [ProtoMember(6, IsRequired = false, Name=@"continueTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int continueTime
    {
      get { return _continueTime; }
      set { _continueTime = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"moneyType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int moneyType
    {
      get { return _moneyType; }
      set { _moneyType = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int price
    {
      get { return _price; }
      set { _price = value; }
    }
    [ProtoMember(9, IsRequired = false, Name=@"payId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int payId
    {
      get { return _payId; }
      set { _payId = value; }
    }
    [ProtoMember(10, IsRequired = false, Name=@"backgroundImage", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string backgroundImage
    {
      get { return _backgroundImage; }
      set { _backgroundImage = value; }
    }
    [ProtoMember(11, IsRequired = false, Name=@"itemReward", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string itemReward
    {
      get { return _itemReward; }
      set { _itemReward = value; }
    }
    [ProtoMember(12, IsRequired = false, Name=@"overSaleDiamond", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int overSaleDiamond
    {
      get { return _overSaleDiamond; }
      set { _overSaleDiamond = value; }
    }
    [ProtoMember(13, IsRequired = false, Name=@"overSaleMailId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int overSaleMailId
    {
      get { return _overSaleMailId; }
      set { _overSaleMailId = value; }
    }
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long added_time_long
    {
      get { return _added_time_long; }
      set { _added_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastupdated_time_long
    {
      get { return _lastupdated_time_long; }
      set { _lastupdated_time_long = value; }
    }
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int del_flag
    {
      get { return _del_flag; }
      set { _del_flag = value; }
    }
  }
  
}
