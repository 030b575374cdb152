/*
 * Describes an invitation request: an optional CommErrorInfo from the common namespace at tag 1
 * and an int invitePlayerId at tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupInviteJoinArmyGroupProtoBufRequest")]
  public class ArmyGroupInviteJoinArmyGroupProtoBufRequest : IExtensible
  {

    /// <summary>
    /// The error object is nested as a length-prefixed message. It stays null unless set, and null
    /// is not written.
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
    /// Zero is the default and is not sent, so a 0 id reads back the same as a missing one. A
    /// negative id costs ten bytes as TwosComplement.
    /// </summary>
    private int _invitePlayerId = default(int);

    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name="invitePlayerId", DataFormat = DataFormat.TwosComplement)]
    public int invitePlayerId
    {
      get { return this._invitePlayerId; }
      set { this._invitePlayerId = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
