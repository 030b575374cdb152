/*
 * Asks the server to draw a boss-mode card, picked by the index in cardIx. cardIx starts at 0, the
 * value its DefaultValue names.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossDrawCardProtoBufRequest")]
  public class ImBigBossDrawCardProtoBufRequest : IExtensible
  {
    private int _cardIx;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardIx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int cardIx
    {
      get
      {
        return this._cardIx;
      }
      set
      {
        this._cardIx = value;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
