/*
 * Holds the combat-power threshold sent when claiming its reward, as an integer property over a
 * private field, with a protobuf-net extension slot for fields this class does not declare.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemPickUpFightValueRewardProtoBufRequest")]
  public class RewardSystemPickUpFightValueRewardProtoBufRequest : ProtoBuf.IExtensible {
    private int _rewardFightValue;
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemPickUpFightValueRewardProtoBufRequest() {
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Starts at 0 on a new instance, matching the declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardFightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardFightValue {
      get { return _rewardFightValue; }
      set { _rewardFightValue = value; }
    }
  }
}
