/*
 * Carries one RobotInfoArray as nested protobuf field 1. It starts null, a null value is not
 * written, and callers should check it before use.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.robot;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyRobotInfoArrayChanged")]
  [Serializable]
  public class DataNotifyRobotInfoArrayChanged : IExtensible
  {
    private RobotInfoArray _robotInfoArray;
    private IExtension extensionObject;
    
    public DataNotifyRobotInfoArrayChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="robotInfoArray", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(RobotInfoArray))]
    public RobotInfoArray robotInfoArray
    {
      get { return _robotInfoArray; }
      set { _robotInfoArray = value; }
    }

    /// <summary>
    /// Keeps fields with numbers this class does not declare, so they survive a read followed by a
    /// write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
