/*
 * Reply to a reward claim with two ints, getCurrency and rank, plus the echoed request under tag
 * 199: getCurrency is tag 1 and rank tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossGetRewardByHandProtoBufResponse")]
  public class ImBigBossGetRewardByHandProtoBufResponse : IExtensible
  {
    /// <summary>
    /// Starts at 0, the value its DefaultValue names. The setter does no range check.
    /// </summary>
    private int _getCurrency;
    private int _rank;
    private ImBigBossGetRewardByHandProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    [DefaultValue(0)]
    [ProtoMember(1, IsRequired = false, Name = "getCurrency", DataFormat = DataFormat.TwosComplement)]
    public int getCurrency
    {
      get
      {
        return this._getCurrency;
      }
      set
      {
        this._getCurrency = value;
      }
    }

    /// <summary>
    /// TwosComplement writes rank as a plain varint: 5 takes one byte, 300 takes two, and a
    /// negative value takes ten. A rank of 0 equals the DefaultValue and is not written at all, so
    /// a reader sees 0 either way.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(3, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
    public int rank
    {
      get
      {
        return this._rank;
      }
      set
      {
        this._rank = value;
      }
    }

    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    public ImBigBossGetRewardByHandProtoBufRequest orgReqObj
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
