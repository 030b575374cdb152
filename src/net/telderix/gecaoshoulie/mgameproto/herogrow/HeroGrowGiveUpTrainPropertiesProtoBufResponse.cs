/*
 * Carries the reply to a give-up-train-properties call: a MechaInfo at tag 2 and, at tag 199, an
 * object of the matching request class. protobuf-net finds the members through the ProtoContract
 * and ProtoMember attributes, writes them in tag order and leaves out any member that is null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowGiveUpTrainPropertiesProtoBufResponse")]
  public class HeroGrowGiveUpTrainPropertiesProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowGiveUpTrainPropertiesProtoBufResponse() {}
    
    private MechaInfo _mechaInfo = null;
    private HeroGrowGiveUpTrainPropertiesProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// Tag 199 takes a two-byte key on the wire: 199 shifted left by 3, plus wire type 2, gives
    /// 1594, past the one-byte limit of 127. An absent member decodes to null, so readers check
    /// before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowGiveUpTrainPropertiesProtoBufRequest orgReqObj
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
