/*
 * Replies to a kick-out request with a memberCount int at tag 1 and, at tag 199, an optional
 * instance of that request.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupKickOutArmyGroupMemberProtoBufResponse")]
  public class ArmyGroupKickOutArmyGroupMemberProtoBufResponse : IExtensible
  {
    /// <summary>
    /// A count of 0 is not written and reads back as 0, so it cannot be told apart from a count the
    /// sender left unset.
    /// </summary>
    private int _memberCount = default(int);

    [ProtoMember(1, IsRequired = false, Name="memberCount", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int memberCount
    {
      get { return this._memberCount; }
      set { this._memberCount = value; }
    }

    /// <summary>
    /// This is null unless the sender assigns it, and null is skipped on write. The key for tag 199
    /// takes two bytes.
    /// </summary>
    private ArmyGroupKickOutArmyGroupMemberProtoBufRequest _orgReqObj;

    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name="orgReqObj", DataFormat=DataFormat.Default)]
    public ArmyGroupKickOutArmyGroupMemberProtoBufRequest orgReqObj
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
