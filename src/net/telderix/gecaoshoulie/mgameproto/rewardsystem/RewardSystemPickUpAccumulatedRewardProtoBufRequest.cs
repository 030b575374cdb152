/*
 * Holds the day number sent when claiming an accumulated reward, as a plain property over a
 * private field, with a protobuf-net extension slot for fields it does not declare.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemPickUpAccumulatedRewardProtoBufRequest")]
  public class RewardSystemPickUpAccumulatedRewardProtoBufRequest : ProtoBuf.IExtensible {
    private int _rewardDay;
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemPickUpAccumulatedRewardProtoBufRequest() {
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// A new instance starts at 0, which matches the declared default value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardDay {
      get { return _rewardDay; }
      set { _rewardDay = value; }
    }
  }
}
