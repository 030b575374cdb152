/*
 * Describes seven-day login activity state as one protobuf-net message: a list of DayRewardV2
 * entries, start and end longs, an isOutDate int, an activity sequence, a last-updated time and a
 * list of config rows. Tags are sparse (1 to 4, 7, 12 and 13) and the wire follows them, so
 * activitySeq (tag 7) is written after isOutDate even though it is declared first. Fields with
 * tags this class lacks, such as 5 or 6, are kept in the extension object rather than dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="SevenDayLoginInfoV2")]
  public class SevenDayLoginInfoV2 : IExtensible
  {
    private int _activitySeq;
    /// <summary>
    /// The code sets no limit on the count: the list holds as many DayRewardV2 entries as are added
    /// or decoded.
    /// </summary>
    private readonly List<DayRewardV2> _sevenDayReward = new List<DayRewardV2>();
    private long _startDate;
    private long _endDate;
    private int _isOutDate;
    private long _lastUpdatedTime;
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4Proto> _configArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4Proto>();
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activitySeq", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int activitySeq
    {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }
    [global::ProtoBuf.ProtoMember(1, Name=@"sevenDayReward", DataFormat = DataFormat.Default)]
    public List<DayRewardV2> sevenDayReward
    {
      get { return _sevenDayReward; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startDate", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long startDate
    {
      get { return _startDate; }
      set { _startDate = value; }
    }
    /// <summary>
    /// startDate and endDate are stored separately. The class neither checks that endDate follows
    /// startDate nor derives isOutDate from them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endDate", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long endDate
    {
      get { return _endDate; }
      set { _endDate = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isOutDate", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isOutDate
    {
      get { return _isOutDate; }
      set { _isOutDate = value; }
    }
    [global::ProtoBuf.ProtoMember(13, Name=@"configArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TloadingsevendayLoadingsevenday4Proto> configArray
    {
      get { return _configArray; }
    }

    /// <summary>
    /// Tag 12 still fits a one-byte key: (12 &lt;&lt; 3) | 0 is 0x60.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
