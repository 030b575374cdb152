/*
 * Request to resonate a mecha: mechaId, resonanceSeq and conditionSeq as varint ints at tags 1, 2
 * and 3. HeroGrowMechaResonateProtoBufResponse carries an instance of this type in orgReqObj.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaResonateProtoBufRequest")]
  public class HeroGrowMechaResonateProtoBufRequest : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaResonateProtoBufRequest() {}
    
    /// <summary>
    /// Each starts at 0, its declared default, so a field left at 0 is not written and the receiver
    /// also sees 0; a sequence of 0 and an unset one look the same.
    /// </summary>
    private int _mechaId = default(int);
    private int _resonanceSeq = default(int);
    private int _conditionSeq = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int mechaId
    {
      get { return _mechaId; }
      set { _mechaId = value; }
    }
    /// <summary>
    /// On the wire this is field 2, with key 0x10. The response declares a field of the same name
    /// at tag 4, so the two must not be matched by tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resonanceSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int resonanceSeq
    {
      get { return _resonanceSeq; }
      set { _resonanceSeq = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"conditionSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int conditionSeq
    {
      get { return _conditionSeq; }
      set { _conditionSeq = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
