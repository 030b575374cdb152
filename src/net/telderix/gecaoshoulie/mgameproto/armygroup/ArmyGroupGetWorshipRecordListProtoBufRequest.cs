/*
 * Requests worship records, with one optional int, targetPlayerId, at tag 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupGetWorshipRecordListProtoBufRequest")]
  public class ArmyGroupGetWorshipRecordListProtoBufRequest : IExtensible
  {
    /// <summary>
    /// A targetPlayerId of 0 equals the default and is not written, so the receiver sees the same
    /// thing as an unset field.
    /// </summary>
    private int _targetPlayerId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name="targetPlayerId", DataFormat = DataFormat.TwosComplement)]
    public int targetPlayerId
    {
      get { return this._targetPlayerId; }
      set { this._targetPlayerId = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
