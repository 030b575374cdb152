/*
 * Transports one DroppedPack from the backpack namespace as optional protobuf field 1.
 * Unrecognised fields are kept in an extension object that is created only on demand.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyDelayedDroppedPackChanged")]
  public class DataNotifyDelayedDroppedPackChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack _droppedPack;

    private IExtension extensionObject;

    public DataNotifyDelayedDroppedPackChanged() {
    }

/// <summary>
/// When createIfMissing is false, this returns the current extension object, which may still be
/// null. When it is true, an object is allocated into extensionObject on first use and reused after
/// that.
/// </summary>
IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="droppedPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.backpack.DroppedPack droppedPack {
      get { return this._droppedPack; }
      set { this._droppedPack = value; }
    }

  }

}
