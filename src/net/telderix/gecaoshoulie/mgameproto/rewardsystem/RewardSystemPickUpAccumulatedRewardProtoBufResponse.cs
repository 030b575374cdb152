/*
 * Wraps the echoed accumulated-reward request as the reply's only declared field; protobuf-net
 * fills it from tag 199 and keeps any other tags it meets in the extension slot.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemPickUpAccumulatedRewardProtoBufResponse")]
  public class RewardSystemPickUpAccumulatedRewardProtoBufResponse : ProtoBuf.IExtensible {
    private RewardSystemPickUpAccumulatedRewardProtoBufRequest _orgReqObj;
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemPickUpAccumulatedRewardProtoBufResponse() {
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RewardSystemPickUpAccumulatedRewardProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
  }
}
