/*
 * Claims a boss-mode reward by hand. The single option is isDouble, an int rather than a bool,
 * which starts at 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossGetRewardByHandProtoBufRequest")]
  public class ImBigBossGetRewardByHandProtoBufRequest : IExtensible
  {
    /// <summary>
    /// Holds 0 until set. Any int is accepted, because the setter does no range check.
    /// </summary>
    private int _isDouble;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(0)]
    public int isDouble
    {
      get
      {
        return this._isDouble;
      }
      set
      {
        this._isDouble = value;
      }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
