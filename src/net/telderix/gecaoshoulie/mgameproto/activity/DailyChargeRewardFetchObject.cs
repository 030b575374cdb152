/*
 * Carries a reward id and an isExtraReward int as one protobuf-net message, both as varints that
 * are left off the wire when zero.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="DailyChargeRewardFetchObject")]
  public class DailyChargeRewardFetchObject : IExtensible
  {
    private int _targetRewardId;
    private int _isExtraReward;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int targetRewardId
    {
      get { return _targetRewardId; }
      set { _targetRewardId = value; }
    }
    /// <summary>
    /// This is an int, not a bool: any non-zero value is written, for example 1 as 0x10 0x01. 0
    /// cannot be told apart from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isExtraReward", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isExtraReward
    {
      get { return _isExtraReward; }
      set { _isExtraReward = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
