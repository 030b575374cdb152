/*
 * Request for an experience level-up: four varint ints at tags 1 to 4 naming a mecha, an item, a
 * count and an opType. HeroGrowMechaExpLevelUpProtoBufResponse holds one of these in its orgReqObj
 * field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaExpLevelUpProtoBufRequest")]
  public class HeroGrowMechaExpLevelUpProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaExpLevelUpProtoBufRequest() {}
    
    /// <summary>
    /// All four fields start at 0, which is also each one's DefaultValue, so any left unset are
    /// left out of the bytes and read back as 0 by the receiver.
    /// </summary>
    private int _mechaId = default(int);
    private int _itemId = default(int);
    private int _itemCount = default(int);
    private int _opType = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// Varint size grows with the value: an itemCount of 5 is one byte after its key 0x18, 300
    /// takes two bytes (0xAC 0x02), and a negative count under TwosComplement takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int itemCount
    {
      get { return _itemCount; }
      set { _itemCount = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int opType
    {
      get { return _opType; }
      set { _opType = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
