/*
 * Reply to the activate push: a MechaInfo at tag 3, an int isNewlyActivate at tag 2 and the
 * request object at tag 199. A member equal to its declared default is not written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaActivatePushProtoBufResponse")]
  public class HeroGrowMechaActivatePushProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaActivatePushProtoBufResponse() {}
    
    private MechaInfo _mechaInfo = null;
    private int _isNewlyActivate = default(int);
    private HeroGrowMechaActivatePushProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
  
    /// <summary>
    /// Tagged 3 though declared first; protobuf-net writes by tag, so isNewlyActivate (tag 2) comes
    /// before it in the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// Encoded as a varint under TwosComplement. Because the default is 0, a value of 0 is never
    /// sent, and a missing field also reads as 0, so the two cases look the same. A value of 1
    /// costs two bytes: key 0x10, then 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isNewlyActivate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int isNewlyActivate
    {
      get { return _isNewlyActivate; }
      set { _isNewlyActivate = value; }
    }
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowMechaActivatePushProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
