/*
 * Reports a group identifier and a level as two optional int fields, tags 1 and 2, both encoded as
 * plain varints. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyGroupLevelChangeChanged")]
  public class DataNotifyGroupLevelChangeChanged : IExtensible {
    private int _armyGroupId;

    private int _armyGroupLevel;

    private IExtension extensionObject;

    public DataNotifyGroupLevelChangeChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// TwosComplement means a plain varint: an id of 5 becomes key 0x08 followed by byte 0x05, and
    /// any negative value takes ten bytes. A value of 0 equals the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="armyGroupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int armyGroupId {
      get { return this._armyGroupId; }
      set { this._armyGroupId = value; }
    }

    /// <summary>
    /// Because 0 is both the default and never written, a level of 0 and a missing level read back
    /// identically. The key byte for this field is 0x10.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="armyGroupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int armyGroupLevel {
      get { return this._armyGroupLevel; }
      set { this._armyGroupLevel = value; }
    }

  }

}
