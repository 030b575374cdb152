/*
 * Request to buy a black crystal item. It names the target item and how many to buy as two ints.
 * Both start at 0, and the class keeps unknown wire fields through IExtensible.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowBuyBlackCrystalProtoBufRequest")]
  public class HeroGrowBuyBlackCrystalProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Id of the item to buy. It is 0 until the caller sets it.
    /// </summary>
    private int _targetItemId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int targetItemId
    {
      get { return _targetItemId; }
      set { _targetItemId = value; }
    }
    /// <summary>
    /// Quantity asked for. It is stored as given, with no range check here, so 0 or a negative
    /// value passes through unchanged.
    /// </summary>
    private int _targetItemCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int targetItemCount
    {
      get { return _targetItemCount; }
      set { _targetItemCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
