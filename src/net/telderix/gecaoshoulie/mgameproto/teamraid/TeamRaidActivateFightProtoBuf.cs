/*
 * Pairs a request with no fields and a response that carries only an optional error record at tag
 * 1 and the echoed request at tag 199. A null errInfo writes nothing, so a response with neither
 * field set encodes to an empty message and decodes with both properties null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  /// <summary>
  /// Serializes to zero bytes unless unknown fields were kept in extensionObject.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidActivateFightProtoBufRequest")]
  public class TeamRaidActivateFightProtoBufRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidActivateFightProtoBufResponse")]
  public class TeamRaidActivateFightProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null unless the reply includes an error record, so code reading it must check for null
    /// first.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo _errInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommErrorInfo errInfo
    {
      get { return _errInfo; }
      set { _errInfo = value; }
    }

    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidActivateFightProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidActivateFightProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
