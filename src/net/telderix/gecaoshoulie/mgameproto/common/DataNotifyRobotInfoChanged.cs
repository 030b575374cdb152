/*
 * Sends a repeated list of RobotInfo messages at protobuf field 1, kept in arrival order. The same
 * type is also carried by the robot list of PlayerFightEntity.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotInfoChanged")]
  [Serializable]
  public class DataNotifyRobotInfoChanged : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Never null. The deserializer adds into this existing list instead of replacing it, so
    /// reusing an instance merges old and new entries.
    /// </summary>
    private readonly List<net.telderix.gecaoshoulie.mgameproto.robot.RobotInfo> _robotInfo = new List<net.telderix.gecaoshoulie.mgameproto.robot.RobotInfo>();
    
    public DataNotifyRobotInfoChanged() {}
      
    [ProtoMember(1, Name="robotInfo", DataFormat = DataFormat.Default)]
    public List<net.telderix.gecaoshoulie.mgameproto.robot.RobotInfo> robotInfo
    {
      get { return _robotInfo; }
    }
  
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
