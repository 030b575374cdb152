/*
 * Carries back a reward array together with the request that produced it; protobuf-net reads the
 * echoed request from tag 199, and tags with no matching member go to the extension slot.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemPickUpFightValueRewardProtoBufResponse")]
  public class RewardSystemPickUpFightValueRewardProtoBufResponse : ProtoBuf.IExtensible {
    private FightValueRewardInfoArray _rewardArray;
    private RewardSystemPickUpFightValueRewardProtoBufRequest _orgReqObj;
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemPickUpFightValueRewardProtoBufResponse() {
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// Null on a new instance, since nothing in this class creates the array.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"rewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FightValueRewardInfoArray rewardArray {
      get { return _rewardArray; }
      set { _rewardArray = value; }
    }
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RewardSystemPickUpFightValueRewardProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
  }
}
