/*
 * Reply to a card draw that carries only the echoed ImBigBossDrawCardProtoBufRequest under tag
 * 199. When the server fills it, the cardIx that was asked for can be read back from it.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossDrawCardProtoBufResponse")]
  public class ImBigBossDrawCardProtoBufResponse : IExtensible
  {
    private ImBigBossDrawCardProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    /// <summary>
    /// A null value is omitted on write and left null on read.
    /// </summary>
    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ImBigBossDrawCardProtoBufRequest orgReqObj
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
