/*
 * Server reply to a black crystal purchase. It carries error details as field 1 and the original
 * purchase request as field 199. Apart from those two fields and any extension data, the reply
 * holds nothing. Both fields are optional and null when absent.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowBuyBlackCrystalProtoBufResponse")]
  public class HeroGrowBuyBlackCrystalProtoBufResponse : global::ProtoBuf.IExtensible
  {
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    /// <summary>
    /// Null when the server sent no error information. Its contents are defined by CommErrorInfo.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }
    /// <summary>
    /// Echoes the purchase request so the reply can be matched to it. It is null when not sent.
    /// </summary>
    private HeroGrowBuyBlackCrystalProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowBuyBlackCrystalProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
