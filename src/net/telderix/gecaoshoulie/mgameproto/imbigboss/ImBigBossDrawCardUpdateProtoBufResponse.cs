/*
 * Returns the player's card map as a list of IntIntMapEntry pairs under tag 2, together with the
 * echoed request under tag 199.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossDrawCardUpdateProtoBufResponse")]
  public class ImBigBossDrawCardUpdateProtoBufResponse : IExtensible
  {
    /// <summary>
    /// The list is readonly and created up front, so it is never null. protobuf-net adds decoded
    /// entries into this same list, and an empty list puts nothing on the wire.
    /// </summary>
    private readonly List<IntIntMapEntry> _playerCardMap = new List<IntIntMapEntry>();
    private ImBigBossDrawCardUpdateProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    /// <summary>
    /// A repeated field has no IsRequired or DefaultValue. It is simply absent when empty, and each
    /// entry goes out as its own tag-2 nested message.
    /// </summary>
    [ProtoMember(2, Name = "playerCardMap", DataFormat = DataFormat.Default)]
    public List<IntIntMapEntry> playerCardMap
    {
      get
      {
        return this._playerCardMap;
      }
    }

    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    public ImBigBossDrawCardUpdateProtoBufRequest orgReqObj
    {
      get
      {
        return this._orgReqObj;
      }
      set
      {
        this._orgReqObj = value;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
