/*
 * Returns a RewardSystemInfo alongside the echoed energy-cube request; protobuf-net maps the echo
 * to tag 199 and puts undeclared tags in the extension slot.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemReceiveEnergyCubeProtoBufResponse")]
  public class RewardSystemReceiveEnergyCubeProtoBufResponse : ProtoBuf.IExtensible {
    private RewardSystemInfo _rewardSystem;
    private RewardSystemReceiveEnergyCubeProtoBufRequest _orgReqObj;
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemReceiveEnergyCubeProtoBufResponse() {
    }
    /// <summary>
    /// Passing true allocates the extension buffer on first use; false returns null if nothing was
    /// stored.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"rewardSystem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RewardSystemInfo rewardSystem {
      get { return _rewardSystem; }
      set { _rewardSystem = value; }
    }
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public RewardSystemReceiveEnergyCubeProtoBufRequest orgReqObj {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
  }
}
