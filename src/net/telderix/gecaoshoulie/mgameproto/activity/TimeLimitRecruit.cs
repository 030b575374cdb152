/*
 * Describes the time-limited recruit activity as one protobuf-net message, with tags 1 to 12 in
 * declaration order: eight scalars (times, a sequence and counters) and three config lists of
 * different row types. Every scalar defaults to 0 and is written only when non-zero, and every
 * list is getter-only and starts empty, so decoding appends rows. The class holds state only, so
 * nothing here keeps counters such as todayUseFreeCount and todayLeftFreeCount consistent with
 * each other or with maxMaxNum.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="TimeLimitRecruit")]
  public class TimeLimitRecruit : IExtensible
  {
    /// <summary>
    /// lastUpdatedTime and lastSingleRecruitTime are separate longs at tags 1 and 9, and neither is
    /// derived from the other.
    /// </summary>
    private long _lastUpdatedTime;
    private int _activitySeq;
    private int _crtLuckNum;
    private int _maxMaxNum;
    private int _todayUseFreeCount;
    private int _todayLeftFreeCount;
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitBaseconfig4Proto> _baseConfigArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitBaseconfig4Proto>();
    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitShow4Proto> _showConfigArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitShow4Proto>();
    private long _lastSingleRecruitTime;
    private int _buyCount;
    private int _pickedTimes;

    private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitTimesreward4Proto> _TimesrewardConfigArray = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitTimesreward4Proto>();
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    [ProtoMember(2, IsRequired = false, Name=@"activitySeq", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int activitySeq
    {
      get { return _activitySeq; }
      set { _activitySeq = value; }
    }
    /// <summary>
    /// crtLuckNum and maxMaxNum are plain ints; the class does not clamp crtLuckNum to maxMaxNum,
    /// so a value above it is stored and sent as is.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"crtLuckNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int crtLuckNum
    {
      get { return _crtLuckNum; }
      set { _crtLuckNum = value; }
    }
    [ProtoMember(4, IsRequired = false, Name=@"maxMaxNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int maxMaxNum
    {
      get { return _maxMaxNum; }
      set { _maxMaxNum = value; }
    }
    /// <summary>
    /// Both free-count fields are sent. A sender that sets todayUseFreeCount to 2 must set
    /// todayLeftFreeCount itself, since nothing computes it.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"todayUseFreeCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int todayUseFreeCount
    {
      get { return _todayUseFreeCount; }
      set { _todayUseFreeCount = value; }
    }
    [ProtoMember(6, IsRequired = false, Name=@"todayLeftFreeCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int todayLeftFreeCount
    {
      get { return _todayLeftFreeCount; }
      set { _todayLeftFreeCount = value; }
    }
    /// <summary>
    /// baseConfigArray, showConfigArray and TimesrewardConfigArray each carry a different row type
    /// under their own tags 7, 8 and 12. An empty list adds no bytes.
    /// </summary>
    [ProtoMember(7, Name=@"baseConfigArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitBaseconfig4Proto> baseConfigArray
    {
      get { return _baseConfigArray; }
    }

    [ProtoMember(8, Name=@"showConfigArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitShow4Proto> showConfigArray
    {
      get { return _showConfigArray; }
    }

    [ProtoMember(9, IsRequired = false, Name=@"lastSingleRecruitTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long lastSingleRecruitTime
    {
      get { return _lastSingleRecruitTime; }
      set { _lastSingleRecruitTime = value; }
    }
    /// <summary>
    /// buyCount and pickedTimes are independent counters, and a negative value would cost ten bytes
    /// under TwosComplement.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"buyCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int buyCount
    {
      get { return _buyCount; }
      set { _buyCount = value; }
    }
    [ProtoMember(11, IsRequired = false, Name=@"pickedTimes", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int pickedTimes
    {
      get { return _pickedTimes; }
      set { _pickedTimes = value; }
    }
    /// <summary>
    /// The last tag, 12, still fits a one-byte key for a length-delimited field: (12 &lt;&lt; 3) |
    /// 2 is 0x62.
    /// </summary>
    [ProtoMember(12, Name=@"TimesrewardConfigArray", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtimelimitrecruitTimesreward4Proto> TimesrewardConfigArray
    {
      get { return _TimesrewardConfigArray; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
