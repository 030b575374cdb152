/*
 * Carries a single reward id as a protobuf-net message. With targetRewardId at 0 the message
 * encodes to zero bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="ActiveRewardFetchObject")]
  public class ActiveRewardFetchObject : IExtensible
  {
    private int _targetRewardId;
    /// <summary>
    /// Created by Extensible.GetExtensionObject only when createIfMissing is true, this holds
    /// fields whose tags the class does not declare so they are written back out on
    /// re-serialization.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// At tag 1 as a varint, a value of 3 encodes as 0x08 0x03, while 0 is skipped because it
    /// equals the declared default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRewardId", DataFormat = DataFormat.TwosComplement)]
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
