/*
 * Carries one LifeLongLimit message at protobuf-net field 1. The reference starts null and is
 * written only when set, so receivers must allow for it being absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.popularpromotion;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyLifeLongLimitInfoChanged")]
  [Serializable]
  public class DataNotifyLifeLongLimitInfoChanged : IExtensible
  {
    private LifeLongLimit _lifeLongLimit;
    private IExtension extensionObject;
    
    public DataNotifyLifeLongLimitInfoChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="lifeLongLimit", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(LifeLongLimit))]
    public LifeLongLimit lifeLongLimit
    {
      get { return _lifeLongLimit; }
      set { _lifeLongLimit = value; }
    }

    /// <summary>
    /// Unknown fields arriving with this message are parked here and written back out on the next
    /// serialize.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
