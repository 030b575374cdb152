/*
 * Reply to the experience level-up: a MechaInfo at tag 2, a repeated list of IntIntMapEntry pairs
 * named usedItem at tag 3, and the request object at tag 199.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;

namespace net.telderix.gecaoshoulie.mgameproto.herogrow
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroGrowMechaExpLevelUpProtoBufResponse")]
  public class HeroGrowMechaExpLevelUpProtoBufResponse : global::ProtoBuf.IExtensible
  {
    public HeroGrowMechaExpLevelUpProtoBufResponse() {}
    
    private MechaInfo _mechaInfo = null;
    /// <summary>
    /// Readonly and created up front, so the list is never null; an empty list writes nothing, and
    /// a missing field leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> _usedItem = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry>();
    private HeroGrowMechaExpLevelUpProtoBufRequest _orgReqObj = null;
    private global::ProtoBuf.IExtension extensionObject;
    
  
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mechaInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public MechaInfo mechaInfo
    {
      get { return _mechaInfo; }
      set { _mechaInfo = value; }
    }
    /// <summary>
    /// With no setter, protobuf-net adds decoded entries to this same list, one per repeated
    /// element in arrival order. Merging bytes into an existing instance appends to the entries
    /// already there and does not replace them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"usedItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.common.IntIntMapEntry> usedItem
    {
      get { return _usedItem; }
    }
  
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute(null)]
    public HeroGrowMechaExpLevelUpProtoBufRequest orgReqObj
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
