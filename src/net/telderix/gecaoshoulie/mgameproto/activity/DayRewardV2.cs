/*
 * Pairs a day number with an isReceived int as one protobuf-net message, serving as the element
 * type of SevenDayLoginInfoV2.sevenDayReward.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="DayRewardV2")]
  public class DayRewardV2 : IExtensible
  {
    private int _day;
    private int _isReceived;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    /// <summary>
    /// Zero is the default and is never written, so an entry with day 0 and isReceived 0 encodes to
    /// an empty message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isReceived", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isReceived
    {
      get { return _isReceived; }
      set { _isReceived = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
