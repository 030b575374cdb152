/*
 * Carries a RedPointInfo from this same namespace as optional protobuf field 1. Other tags
 * received are retained in the lazily created extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyRedPointInfoChanged")]
  public class DataNotifyRedPointInfoChanged : IExtensible {
    private RedPointInfo _redPointInfo;

    private IExtension extensionObject;

    public DataNotifyRedPointInfoChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// Null matches the default and is not serialized. A missing field 1 leaves redPointInfo null
    /// after reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="redPointInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RedPointInfo redPointInfo {
      get { return this._redPointInfo; }
      set { this._redPointInfo = value; }
    }

  }

}
