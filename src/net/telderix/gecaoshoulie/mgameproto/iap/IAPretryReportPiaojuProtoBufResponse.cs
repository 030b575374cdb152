/*
 * Server reply to a receipt re-send. It returns an iapReceiptJsonMd5 string and can echo the
 * original request under tag 199, so a reply can be matched to the receipt that was sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.iap
{
  [Serializable]
  [ProtoContract(Name = "IAPretryReportPiaojuProtoBufResponse")]
  public class IAPretryReportPiaojuProtoBufResponse : IExtensible
  {
    private string _iapReceiptJsonMd5 = string.Empty;
    private IAPretryReportPiaojuProtoBufRequest _orgReqObj;
    private IExtension extensionObject;

    [DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name = "iapReceiptJsonMd5", DataFormat = DataFormat.Default)]
    public string iapReceiptJsonMd5
    {
      get
      {
        return this._iapReceiptJsonMd5;
      }
      set
      {
        this._iapReceiptJsonMd5 = value;
      }
    }

    /// <summary>
    /// Tag 199 holds the request as a nested, length-prefixed message. A null value is not written,
    /// and a reply without the tag leaves it null.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(199, IsRequired = false, Name = "orgReqObj", DataFormat = DataFormat.Default)]
    public IAPretryReportPiaojuProtoBufRequest orgReqObj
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

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
