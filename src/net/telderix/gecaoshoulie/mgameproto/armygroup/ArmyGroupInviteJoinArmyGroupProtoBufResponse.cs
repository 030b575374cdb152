/*
 * Answers an invitation with an optional CommErrorInfo at tag 1 and an optional instance of the
 * invitation request at tag 199. The class has no other fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupInviteJoinArmyGroupProtoBufResponse")]
  public class ArmyGroupInviteJoinArmyGroupProtoBufResponse : IExtensible
  {
    /// <summary>
    /// Both nested members default to null and are written only when set, so a reader must check
    /// them for null before use.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo;

    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name="errInfo", DataFormat = DataFormat.Default)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return this._errInfo; }
      set { this._errInfo = value; }
    }

    /// <summary>
    /// The nested request carries its own errInfo and invitePlayerId. Each follows the same rule: a
    /// null or zero value is skipped on write.
    /// </summary>
    private ArmyGroupInviteJoinArmyGroupProtoBufRequest _orgReqObj;

    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat = DataFormat.Default)]
    public ArmyGroupInviteJoinArmyGroupProtoBufRequest orgReqObj
    {
      get { return this._orgReqObj; }
      set { this._orgReqObj = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
