/*
 * Wraps a single RobotEquipmentArray as nested protobuf field 1. It is a single message rather
 * than a repeated field, so any grouping lives inside that type. A null value is skipped on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotEquipmentArrayChanged")]
  [Serializable]
  public class DataNotifyRobotEquipmentArrayChanged : IExtensible
  {
    private RobotEquipmentArray _robotEquipmentArray;
    private IExtension extensionObject;
    
    public DataNotifyRobotEquipmentArrayChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="robotEquipmentArray", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(RobotEquipmentArray))]
    public RobotEquipmentArray robotEquipmentArray
    {
      get { return _robotEquipmentArray; }
      set { _robotEquipmentArray = value; }
    }

    /// <summary>
    /// protobuf-net calls this to store fields it cannot map, creating storage lazily on first
    /// need.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
