/*
 * Holds the id of the level gift being claimed, as an integer property over a private field, with
 * a protobuf-net extension slot for fields it does not declare.
 */
namespace net.telderix.gecaoshoulie.mgameproto.rewardsystem {
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RewardSystemReceiveLevelRewardProtoBufRequest")]
  public class RewardSystemReceiveLevelRewardProtoBufRequest : ProtoBuf.IExtensible {
    private int _levelGiftId;
    private ProtoBuf.IExtension extensionObject;
    public RewardSystemReceiveLevelRewardProtoBufRequest() {
    }
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    /// <summary>
    /// A new instance holds 0, the declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelGiftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int levelGiftId {
      get { return _levelGiftId; }
      set { _levelGiftId = value; }
    }
  }
}
