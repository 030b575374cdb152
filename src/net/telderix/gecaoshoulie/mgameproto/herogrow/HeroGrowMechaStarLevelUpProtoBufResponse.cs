/*
 * Reply to a star-level raise: a MechaInfo at tag 3, a repeated list oldAttrInfos of
 * MechaAttributeInfo at tag 4, and the request object at tag 199. No member uses tags 1 and 2, and
 * the list is never null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaStarLevelUpProtoBufResponse")]
  public class HeroGrowMechaStarLevelUpProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaStarLevelUpProtoBufResponse() {}
    
    private MechaInfo _mechaInfo = null;
    /// <summary>
    /// Created with the object and readonly, so callers add to or read from this one instance; it
    /// cannot be swapped for another list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> _oldAttrInfos = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo>();
    private HeroGrowMechaStarLevelUpProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// Each MechaAttributeInfo is written as its own length-delimited entry with key 0x22. Decoding
    /// appends them in order, and an empty list adds no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"oldAttrInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.MechaAttributeInfo> oldAttrInfos
    {
      get { return _oldAttrInfos; }
    }
  
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowMechaStarLevelUpProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    #region IExtensible members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }
  
}
