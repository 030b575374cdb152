/*
 * Carries one int, status, as protobuf-net field 1. A zero is not written, and a reader that finds
 * no field keeps 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyCrossServerWarStatusInfoChanged")]
  [Serializable]
  public class DataNotifyCrossServerWarStatusInfoChanged : IExtensible
  {
    private int _status;
    private IExtension extensionObject;
    
    public DataNotifyCrossServerWarStatusInfoChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="status", DataFormat=DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }

    /// <summary>
    /// Holds fields whose numbers this class does not know, so reading and then re-writing a
    /// message keeps them.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
