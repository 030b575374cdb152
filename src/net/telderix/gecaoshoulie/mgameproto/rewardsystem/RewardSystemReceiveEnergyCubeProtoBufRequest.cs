/*
 * Requests an energy cube with no payload: it declares no fields, so protobuf-net writes nothing
 * for it unless the extension slot holds fields kept from an earlier read.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemReceiveEnergyCubeProtoBufRequest")]
  public class RewardSystemReceiveEnergyCubeProtoBufRequest : ProtoBuf.IExtensible {
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemReceiveEnergyCubeProtoBufRequest() {
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
