/*
 * Reply to a match cancel, carrying an optional CommErrorInfo under tag 1 and the echoed empty
 * request under tag 199.
 */
using System;
using System.ComponentModel;
using net.telderix.gecaoshoulie.mgameproto.common;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.imbigboss
{
  [Serializable]
  [ProtoContract(Name = "ImBigBossCancelMatchProtoBufResponse")]
  public class ImBigBossCancelMatchProtoBufResponse : IExtensible
  {
    private CommErrorInfo _errInfo;
    private ImBigBossCancelMatchProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    /// <summary>
    /// Stays null unless tag 1 arrives, so readers must null-check it before looking inside. A null
    /// value is skipped on write because it equals the DefaultValue.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = "errInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public CommErrorInfo errInfo
    {
      get
      {
        return this._errInfo;
      }
      set
      {
        this._errInfo = value;
      }
    }

    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ImBigBossCancelMatchProtoBufRequest orgReqObj
    {
      get
      {
        return this._orgReqObj;
      }
      set
      {
        this._orgReqObj = value;
      }
    }

    /// <summary>
    /// Tags this class does not know are kept in extensionObject rather than dropped, so a message
    /// read and written again keeps them. The store is made only when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
