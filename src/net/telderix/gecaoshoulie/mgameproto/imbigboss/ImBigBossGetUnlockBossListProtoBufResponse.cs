/*
 * Returns the ids of unlocked bosses as an int list, with the echoed request under tag 199.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [ProtoContract(Name = "ImBigBossGetUnlockBossListProtoBufResponse")]
  [Serializable]
  public class ImBigBossGetUnlockBossListProtoBufResponse : IExtensible
  {
    /// <summary>
    /// The list is readonly and created up front, so it is never null. An empty list means no ids,
    /// not a missing reply. Callers add to or clear this list in place, because there is no setter.
    /// </summary>
    private readonly List<int> _unlockBossIds = new List<int>();
    private ImBigBossGetUnlockBossListProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    [ProtoMember(1, Name = "unlockBossIds", DataFormat = DataFormat.TwosComplement)]
    public List<int> unlockBossIds
    {
      get
      {
        return this._unlockBossIds;
      }
    }

    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ImBigBossGetUnlockBossListProtoBufRequest orgReqObj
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
