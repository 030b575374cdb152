/*
 * Request to activate one mecha, named by a single integer id sent as field 1. Unknown fields are
 * kept through the IExtensible extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowActiveMechaProtoBufRequest")]
  public class HeroGrowActiveMechaProtoBufRequest : global::ProtoBuf.IExtensible
  {
    private int _mechaId = default(int);
    /// <summary>
    /// TwosComplement writes the id as a plain varint, so a negative id takes ten bytes. The
    /// default of 0 is not written, which means an id of 0 and an absent field read the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
