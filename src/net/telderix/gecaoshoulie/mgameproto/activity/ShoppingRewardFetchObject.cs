/*
 * Carries a single targetRewardId at tag 1 as a protobuf-net message; when it is 0 nothing is
 * written, and unknown fields read in are kept for re-serialization.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="ShoppingRewardFetchObject")]
  public class ShoppingRewardFetchObject : IExtensible
  {
    private int _targetRewardId;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int targetRewardId
    {
      get { return _targetRewardId; }
      set { _targetRewardId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
