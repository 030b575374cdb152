/*
 * Snapshot of a player's currency stocks: action and skill points with their calc times, then
 * gold, diamonds and other named counters, all as long varints at tags 1 to 12. A repeated
 * MoneyInfo list sits at tag 13, and four more counters at tags 200 to 203. Every scalar starts at
 * 0 and is left out when it is 0, so a decoded instance shows 0 for any currency the sender did
 * not include. moneyItems holds the per-type entries, each with its own type, count and calc time.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConsumptionGoodsInfo")]
  public class ConsumptionGoodsInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Empty body; the initializers set every counter to 0 and create the moneyItems list before
    /// protobuf-net decodes into the object.
    /// </summary>
    public ConsumptionGoodsInfo() {}
    
    /// <summary>
    /// Every counter is a long, so the client holds stocks above int range (2,147,483,647) without
    /// overflow.
    /// </summary>
    private long _actionPoint = default(long);
    private long _lastActionPointCalcTimeLong = default(long);
    private long _skillPoint = default(long);
    private long _lastSkillPointCalcTimeLong = default(long);
    private long _goldCount = default(long);
    private long _diamondCount = default(long);
    private long _arenaGoldCount = default(long);
    private long _imbigbossGoldCount = default(long);
    private long _ghostPointCount = default(long);
    private long _legionContributionCount = default(long);
    private long _legionMoney = default(long);
    private long _playerExpCount = default(long);
    private readonly global::System.Collections.Generic.List<MoneyInfo> _moneyItems = new global::System.Collections.Generic.List<MoneyInfo>();
    private long _rutilatedQuartz = default(long);
    private long _expeditionPoint = default(long);
    private long _totalDiamondConsumption = default(long);
    private long _playerVipExpCount = default(long);
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    
  
    /// <summary>
    /// A long under TwosComplement is a plain varint: 0 is skipped, 100 takes one byte, 1000 takes
    /// two bytes (10 bits), and any negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"actionPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long actionPoint
    {
      get { return _actionPoint; }
      set { _actionPoint = value; }
    }
    /// <summary>
    /// A separate field beside actionPoint. The class only stores this time value, does no
    /// calculation with it and fixes no unit for it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastActionPointCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastActionPointCalcTimeLong
    {
      get { return _lastActionPointCalcTimeLong; }
      set { _lastActionPointCalcTimeLong = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long skillPoint
    {
      get { return _skillPoint; }
      set { _skillPoint = value; }
    }
    /// <summary>
    /// The same pairing for skillPoint: a separate long at tag 4, stored as received.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastSkillPointCalcTimeLong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastSkillPointCalcTimeLong
    {
      get { return _lastSkillPointCalcTimeLong; }
      set { _lastSkillPointCalcTimeLong = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"goldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long goldCount
    {
      get { return _goldCount; }
      set { _goldCount = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"diamondCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long diamondCount
    {
      get { return _diamondCount; }
      set { _diamondCount = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"arenaGoldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long arenaGoldCount
    {
      get { return _arenaGoldCount; }
      set { _arenaGoldCount = value; }
    }
    /// <summary>
    /// Use the name exactly as written; neither the property name nor the Name string reaches the
    /// binary bytes, only tag 8 does.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"imbigbossGoldCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long imbigbossGoldCount
    {
      get { return _imbigbossGoldCount; }
      set { _imbigbossGoldCount = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ghostPointCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long ghostPointCount
    {
      get { return _ghostPointCount; }
      set { _ghostPointCount = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"legionContributionCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long legionContributionCount
    {
      get { return _legionContributionCount; }
      set { _legionContributionCount = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"legionMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long legionMoney
    {
      get { return _legionMoney; }
      set { _legionMoney = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"playerExpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long playerExpCount
    {
      get { return _playerExpCount; }
      set { _playerExpCount = value; }
    }
    /// <summary>
    /// Readonly list created with the object, so it is never null. Each MoneyInfo is a
    /// length-delimited entry with key 0x6A (13&lt;&lt;3|2 = 106), and decoding appends entries in
    /// arrival order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"moneyItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MoneyInfo> moneyItems
    {
      get { return _moneyItems; }
    }
  

    /// <summary>
    /// Start of the 200-range block. These tags need two-byte keys, for example 200&lt;&lt;3 =
    /// 1600, so each non-zero counter here costs one more key byte than the counters at tags 1 to
    /// 12.
    /// </summary>
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"rutilatedQuartz", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long rutilatedQuartz
    {
      get { return _rutilatedQuartz; }
      set { _rutilatedQuartz = value; }
    }
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"expeditionPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long expeditionPoint
    {
      get { return _expeditionPoint; }
      set { _expeditionPoint = value; }
    }
    /// <summary>
    /// Like the other counters, a long varint: a total of 10,000 takes two bytes, and 0 is not
    /// sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"totalDiamondConsumption", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long totalDiamondConsumption
    {
      get { return _totalDiamondConsumption; }
      set { _totalDiamondConsumption = value; }
    }
    /// <summary>
    /// Tag 203, the last of the block; its key is 203&lt;&lt;3 = 1624, which takes two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"playerVipExpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long playerVipExpCount
    {
      get { return _playerVipExpCount; }
      set { _playerVipExpCount = value; }
    }
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    #region IExtensible members
      /// <summary>
      /// Returns the store for tags that no property claims, creating it on first use only when
      /// createIfMissing is true. Unknown fields from a peer therefore survive a decode and
      /// re-encode.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
