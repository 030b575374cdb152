/*
 * Request to raise the battle array from one level to another. It holds the starting level and the
 * target level as two ints. Both default to 0, and unknown fields are kept through the IExtensible
 * extension object.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowBattleArrayLevelUpProtoBufRequest")]
  public class HeroGrowBattleArrayLevelUpProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starting level of the upgrade. It is 0 until set.
    /// </summary>
    private int _fromLevel = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fromLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int fromLevel
    {
      get { return _fromLevel; }
      set { _fromLevel = value; }
    }
    /// <summary>
    /// Target level. Nothing here checks it against fromLevel, so any pair of values is stored as
    /// given.
    /// </summary>
    private int _toLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"toLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int toLevel
    {
      get { return _toLevel; }
      set { _toLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
