/*
 * Describes daily-charge activity state as one protobuf-net message: day counters, received reward
 * ids for two reward kinds, a today-availability int and two lists of config rows of different
 * types. Tags run 1 to 7 but are declared out of order, and the wire follows tag order, so
 * ReceivedRewardId (1) and configArray (2) are written before maxChargingDay (3). No member
 * computes anything from another: the counters and lists are set or filled independently by
 * whoever builds the message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="DailyChargeRewardInfoArrayV2")]
  public class DailyChargeRewardInfoArrayV2 : IExtensible
  {
    private int _maxChargingDay;
    private int _activityDay;
    private readonly List<int> _ReceivedRewardId = new List<int>();
    private readonly List<int> _ReceivedCommonRewardId = new List<int>();
    private int _isTodayCommonRewardAvailable;
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityEverydayrecharge4Proto> _configArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityEverydayrecharge4Proto>();
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4Proto> _extraConfigArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4Proto>();
    private IExtension extensionObject;

    /// <summary>
    /// Tag 3 is a varint with a default of 0, so a zero day count and a missing field decode alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxChargingDay", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxChargingDay
    {
      get { return _maxChargingDay; }
      set { _maxChargingDay = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activityDay", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int activityDay
    {
      get { return _activityDay; }
      set { _activityDay = value; }
    }
    /// <summary>
    /// Packed at tag 1: ids [1, 2] are written as 0x0A 0x02 0x01 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"ReceivedRewardId", DataFormat = DataFormat.TwosComplement, Options = MemberSerializationOptions.Packed)]
    public List<int> ReceivedRewardId
    {
      get { return _ReceivedRewardId; }
    }

    /// <summary>
    /// Not packed, unlike ReceivedRewardId, so the two id lists use different wire layouts: [1, 2]
    /// here becomes 0x28 0x01 0x28 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"ReceivedCommonRewardId", DataFormat = DataFormat.TwosComplement)]
    public List<int> ReceivedCommonRewardId
    {
      get { return _ReceivedCommonRewardId; }
    }

    /// <summary>
    /// This int is written only when non-zero; a negative value would take ten bytes under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isTodayCommonRewardAvailable", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isTodayCommonRewardAvailable
    {
      get { return _isTodayCommonRewardAvailable; }
      set { _isTodayCommonRewardAvailable = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"configArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityEverydayrecharge4Proto> configArray
    {
      get { return _configArray; }
    }

    /// <summary>
    /// This second config list at tag 7 has its own row type. Like configArray it starts empty and
    /// decoding appends to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"extraConfigArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4Proto> extraConfigArray
    {
      get { return _extraConfigArray; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
