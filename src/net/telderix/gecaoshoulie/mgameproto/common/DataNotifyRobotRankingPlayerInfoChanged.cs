/*
 * Wraps one RobotRankingPlayerInfo as nested protobuf field 1. It starts null and is only written
 * when set, so receivers must check for absence.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotRankingPlayerInfoChanged")]
  [Serializable]
  public class DataNotifyRobotRankingPlayerInfoChanged : IExtensible
  {
    private RobotRankingPlayerInfo _robotRankingPlayerInfo;
    private IExtension extensionObject;
    
    public DataNotifyRobotRankingPlayerInfoChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="robotRankingPlayerInfo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(RobotRankingPlayerInfo))]
    public RobotRankingPlayerInfo robotRankingPlayerInfo
    {
      get { return _robotRankingPlayerInfo; }
      set { _robotRankingPlayerInfo = value; }
    }

    /// <summary>
    /// Creates the unknown-field holder only on demand, keeping messages without extra data free of
    /// that object.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
