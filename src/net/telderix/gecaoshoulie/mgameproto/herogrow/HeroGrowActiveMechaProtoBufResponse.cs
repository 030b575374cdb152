/*
 * Server reply to a mecha activation. It returns the mecha state as field 3, an integer flag as
 * field 2 and the original request as field 199. The fields are declared out of tag order, which
 * does not matter because protobuf matches fields by tag, not by position. Absent fields read as
 * null or 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowActiveMechaProtoBufResponse")]
  public class HeroGrowActiveMechaProtoBufResponse : global::ProtoBuf.IExtensible
  {
    private MechaInfo _mechaInfo = null;
    private int _isNewlyActivate = default(int);
    private HeroGrowActiveMechaProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// This is an int, not a bool. Its default of 0 is left out when writing, so an absent field
    /// and an explicit 0 cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isNewlyActivate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int isNewlyActivate
    {
      get { return _isNewlyActivate; }
      set { _isNewlyActivate = value; }
    }
    /// <summary>
    /// Echoes the activation request, so the mechaId that was sent can be read back from the reply.
    /// It is null when left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowActiveMechaProtoBufRequest orgReqObj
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
