/*
 * Wraps one ArmyGroupItemModel as a nested message at tag 1, together with a lastUpdatedTime long
 * at tag 99.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.armygroup
{
  [Serializable, ProtoContract(Name="ArmyGroupIndexInfo")]
  public class ArmyGroupIndexInfo : IExtensible
  {
    /// <summary>
    /// This is null by default and is left out of the stream when null. A reader that receives no
    /// tag 1 leaves it null, so callers must check it.
    /// </summary>
    private ArmyGroupItemModel _groupItemModel;

    [ProtoMember(1, IsRequired = false, Name="groupItemModel", DataFormat=DataFormat.Default)]
    [DefaultValue(null)]
    public ArmyGroupItemModel groupItemModel
    {
      get { return this._groupItemModel; }
      set { this._groupItemModel = value; }
    }

    private long _lastUpdatedTime = default(long);

    [DefaultValue(default(long))]
    [ProtoMember(99, IsRequired = false, Name="lastUpdatedTime", DataFormat=DataFormat.TwosComplement)]
    public long lastUpdatedTime
    {
      get { return this._lastUpdatedTime; }
      set { this._lastUpdatedTime = value; }
    }

    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
