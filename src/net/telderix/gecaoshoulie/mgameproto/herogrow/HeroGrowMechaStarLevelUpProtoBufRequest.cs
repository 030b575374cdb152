/*
 * Request to raise a star level: mechaId, fromStarLevel and toStarLevel as varint ints at tags 1
 * to 3. The star-level response holds one of these in orgReqObj, so both ends share this exact tag
 * layout.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaStarLevelUpProtoBufRequest")]
  public class HeroGrowMechaStarLevelUpProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaStarLevelUpProtoBufRequest() {}
    
    private int _mechaId = default(int);
    /// <summary>
    /// The two levels travel as separate fields and are not compared in this class. A fromStarLevel
    /// of 0 is left out of the bytes and read back as 0.
    /// </summary>
    private int _fromStarLevel = default(int);
    private int _toStarLevel = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fromStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int fromStarLevel
    {
      get { return _fromStarLevel; }
      set { _fromStarLevel = value; }
    }
    /// <summary>
    /// Example: mechaId 12, fromStarLevel 2 and toStarLevel 3 encode as 08 0C 10 02 18 03, six
    /// bytes in all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toStarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int toStarLevel
    {
      get { return _toStarLevel; }
      set { _toStarLevel = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
