/*
 * Carries a target reward id and an isPickUp int as one protobuf-net message, each a varint at
 * tags 1 and 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="SevenDayLoginFetchObject")]
  public class SevenDayLoginFetchObject : IExtensible
  {
    private int _targetRewardId;
    private int _isPickUp;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int targetRewardId
    {
      get { return _targetRewardId; }
      set { _targetRewardId = value; }
    }
    /// <summary>
    /// As an int with default 0, isPickUp is written only when non-zero, and a negative value would
    /// take ten bytes under TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isPickUp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int isPickUp
    {
      get { return _isPickUp; }
      set { _isPickUp = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
