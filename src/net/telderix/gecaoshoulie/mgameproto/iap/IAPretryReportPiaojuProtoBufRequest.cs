/*
 * Holds a purchase receipt as JSON text together with an iapReceiptJsonMd5 string, to be sent to
 * the server again. The matching response returns that string and echoes this request.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.iap
{
  [Serializable]
  [ProtoContract(Name = "IAPretryReportPiaojuProtoBufRequest")]
  public class IAPretryReportPiaojuProtoBufRequest : IExtensible
  {
    /// <summary>
    /// Both strings start as empty rather than null, which matches their DefaultValue(""). The
    /// setters still accept null.
    /// </summary>
    private string _iapReceiptJson = string.Empty;
    private string _iapReceiptJsonMd5 = string.Empty;
    private IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"iapReceiptJson", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string iapReceiptJson
    {
      get
      {
        return this._iapReceiptJson;
      }
      set
      {
        this._iapReceiptJson = value;
      }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iapReceiptJsonMd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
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
    /// Unknown fields met while reading are kept in extensionObject. It is created lazily, and only
    /// when createIfMissing is true.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
  }
}
