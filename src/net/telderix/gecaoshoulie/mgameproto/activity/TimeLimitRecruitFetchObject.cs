/*
 * Carries one int, type, at tag 1 as a protobuf-net message. A type of 0 is omitted and decodes
 * the same as an absent field, and unknown fields are kept for round trips.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
  [Serializable, ProtoContract(Name="TimeLimitRecruitFetchObject")]
  public class TimeLimitRecruitFetchObject : IExtensible
  {
    private int _type;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
