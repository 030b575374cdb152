/*
 * Requests removal of a player from an army group, with two optional ints: groupId at tag 1 and
 * kickOutPlayerId at tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupKickOutArmyGroupMemberProtoBufRequest")]
  public class ArmyGroupKickOutArmyGroupMemberProtoBufRequest : IExtensible
  {
    /// <summary>
    /// Both ints default to 0, and 0 is not written, so either value left unset reaches the
    /// receiver as 0. TwosComplement makes each negative id cost ten bytes.
    /// </summary>
    private int _groupId = default(int);

    [ProtoMember(1, IsRequired = false, Name="groupId", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int groupId
    {
      get { return this._groupId; }
      set { this._groupId = value; }
    }

    private int _kickOutPlayerId = default(int);

    [ProtoMember(2, IsRequired = false, Name="kickOutPlayerId", DataFormat=DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int kickOutPlayerId
    {
      get { return this._kickOutPlayerId; }
      set { this._kickOutPlayerId = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
