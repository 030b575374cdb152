/*
 * Request for advanced training of one mecha. The mecha id is field 1, and a training count is
 * held beside it. Both are plain ints that default to 0, and IExtensible keeps any unknown fields
 * read from the wire.
 */
namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowAdvancedTrainProtoBufRequest")]
  public class HeroGrowAdvancedTrainProtoBufRequest : global::ProtoBuf.IExtensible
  {
    private int _mechaId = default(int);
    /// <summary>
    /// The default of 0 is left out when writing, so a reader cannot tell an id of 0 from an absent
    /// field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// The number of trainings asked for. It is 0 until a caller sets it, and it is stored as given
    /// with no range check.
    /// </summary>
    private int _trainCount = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int trainCount
    {
      get { return _trainCount; }
      set { _trainCount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return GetExtensionObject(createIfMissing); }
  }
  
}
