/*
 * Reply to a boss-mode info request that bundles three records: UserInfo4ImBigBoss,
 * ImBigBossMyInfo under tag 2, and ImBigBossDailyInfo, plus the echoed request under tag 199.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [ProtoContract(Name = "ImBigBossGetUserInfoProtoBufResponse")]
  [Serializable]
  public class ImBigBossGetUserInfoProtoBufResponse : IExtensible
  {
    /// <summary>
    /// All three records start null, and any of them may be absent from a reply. Callers must
    /// null-check each one before reading its fields.
    /// </summary>
    private UserInfo4ImBigBoss _userInfo4ImBigBoss;
    private ImBigBossMyInfo _myInfo;
    private ImBigBossDailyInfo _dailyInfo;
    private ImBigBossGetUserInfoProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = false, Name = "userInfo4ImBigBoss", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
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
    /// Tag 2 nests ImBigBossMyInfo as a length-prefixed message. A non-null but empty instance
    /// still writes the tag with a length of zero, while null writes nothing.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = "myInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ImBigBossMyInfo myInfo
    {
      get
      {
        return this._myInfo;
      }
      set
      {
        this._myInfo = value;
      }
    }

    [ProtoMember(3, IsRequired = false, Name = "dailyInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ImBigBossDailyInfo dailyInfo
    {
      get
      {
        return this._dailyInfo;
      }
      set
      {
        this._dailyInfo = value;
      }
    }

    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ImBigBossGetUserInfoProtoBufRequest orgReqObj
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
