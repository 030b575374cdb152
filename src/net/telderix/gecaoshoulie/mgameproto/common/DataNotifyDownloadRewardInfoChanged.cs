/*
 * Wraps one DownloadRewardInfo as protobuf-net field 1, written as a nested length-prefixed
 * message. A new instance holds null there. A null reference writes nothing, so readers see null
 * whenever the sender left it unset.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.activity;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
  [ProtoContract(Name="DataNotifyDownloadRewardInfoChanged")]
  [Serializable]
  public class DataNotifyDownloadRewardInfoChanged : IExtensible
  {
    private DownloadRewardInfo _downloadRewardInfo;
    private IExtension extensionObject;
    
    public DataNotifyDownloadRewardInfoChanged() {}
      
    [ProtoMember(1, IsRequired = false, Name="downloadRewardInfo", DataFormat = DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(DownloadRewardInfo))]
    public DownloadRewardInfo downloadRewardInfo
    {
      get { return _downloadRewardInfo; }
      set { _downloadRewardInfo = value; }
    }

    /// <summary>
    /// Creates the holder for unrecognized fields only when createIfMissing is true, so messages
    /// without extra data carry no added object.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
