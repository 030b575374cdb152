/*
 * Sends a repeated list of RobotEquipmentInfo messages as protobuf field 1, each element under its
 * own tag. An empty list writes no bytes at all.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotEquipmentInfoChanged")]
  [Serializable]
  public class DataNotifyRobotEquipmentInfoChanged : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Readonly and created with the object, so it is never null. Having no setter, protobuf-net
    /// appends decoded items into it, so reading into a reused instance adds to what it already
    /// holds.
    /// </summary>
    private readonly List<net.telderix.gecaoshoulie.mgameproto.robot.RobotEquipmentInfo> _robotEquipmentInfo = new List<net.telderix.gecaoshoulie.mgameproto.robot.RobotEquipmentInfo>();
    
    public DataNotifyRobotEquipmentInfoChanged() {}
      
    [ProtoMember(1, Name="robotEquipmentInfo", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.robot.RobotEquipmentInfo> robotEquipmentInfo
    {
      get { return _robotEquipmentInfo; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
