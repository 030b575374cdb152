/*
 * Server reply to advanced training. It holds a list of mecha attribute entries, the trained
 * mecha's id as field 2 and the original request as field 199. The list is created with the object
 * and has no setter, so callers add to it or clear it but never replace it.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowAdvancedTrainProtoBufResponse")]
  public class HeroGrowAdvancedTrainProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This field is readonly and never null because the list exists from construction. An empty
    /// list means no attribute entries are held.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _tmpPropInfos4Train = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"tmpPropInfos4Train", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> tmpPropInfos4Train
    {
      get { return _tmpPropInfos4Train; }
    }
  
    private int _mechaId = default(int);
    /// <summary>
    /// The id comes back beside the echoed request, so it can be read even when orgReqObj is null.
    /// The default of 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// Echoes the training request object. It is optional, so it can be null after reading.
    /// </summary>
    private HeroGrowAdvancedTrainProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowAdvancedTrainProtoBufRequest orgReqObj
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
