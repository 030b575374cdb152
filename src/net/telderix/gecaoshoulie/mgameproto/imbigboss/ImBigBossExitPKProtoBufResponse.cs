/*
 * Reply to leaving a fight. It carries a UserInfo4ImBigBoss record for the player and the echoed
 * request under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossExitPKProtoBufResponse")]
  public class ImBigBossExitPKProtoBufResponse : IExtensible
  {
    private UserInfo4ImBigBoss _userInfo4ImBigBoss;
    private ImBigBossExitPKProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    /// <summary>
    /// Null until assigned, which matches DefaultValue(null). Callers reading a reply should check
    /// it before using the record's counters.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name = "userInfo4ImBigBoss", DataFormat = DataFormat.Default)]
    public UserInfo4ImBigBoss userInfo4ImBigBoss
    {
      get
      {
        return this._userInfo4ImBigBoss;
      }
      set
      {
        this._userInfo4ImBigBoss = value;
      }
    }

    /// <summary>
    /// Tag 199 holds the echoed request as a nested message. A null value is skipped on write.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    public ImBigBossExitPKProtoBufRequest orgReqObj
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
