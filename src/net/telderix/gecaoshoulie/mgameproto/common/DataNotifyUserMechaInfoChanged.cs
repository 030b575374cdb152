/*
 * Delivers mecha state: a repeated MechaInfo list (field 1), an optional MechaLeaderInfo (field
 * 2), a repeated list of MechaResonantActivedConditionInfo (field 3), and a second MechaInfo list,
 * initMechas, under tag 6. Tags 4 and 5 are not declared, so any such fields are kept in the
 * extension object. Each list is created once and filled through its getter, so callers change
 * contents rather than the list reference.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyUserMechaInfoChanged")]
  public class DataNotifyUserMechaInfoChanged : IExtensible {
    /// <summary>
    /// mechas and initMechas share an element type but are separate wire fields. An entry in one is
    /// not reflected in the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _mechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    private net.telderix.gecaoshoulie.mgameproto.herogrow.MechaLeaderInfo _leaderInfo;
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaResonantActivedConditionInfo> _mechaResonantActivedConditions = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaResonantActivedConditionInfo>();
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> _initMechas = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo>();
    private IExtension extensionObject;

    public DataNotifyUserMechaInfoChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// An empty list writes nothing and reads back as an empty list, never null. Reading into a
    /// populated instance appends.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name="mechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> mechas {
      get { return this._mechas; }
    }

    /// <summary>
    /// A null leaderInfo is skipped on write and stays null when field 2 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="leaderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.herogrow.MechaLeaderInfo leaderInfo {
      get { return this._leaderInfo; }
      set { this._leaderInfo = value; }
    }

    /// <summary>
    /// Entries keep their received order; nothing here removes duplicates.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="mechaResonantActivedConditions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaResonantActivedConditionInfo> mechaResonantActivedConditions {
      get { return this._mechaResonantActivedConditions; }
    }

    /// <summary>
    /// The key for tag 6, length-delimited, is 0x32. Each MechaInfo here is written as its own
    /// entry after that key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name="initMechas", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.herogrow.MechaInfo> initMechas {
      get { return this._initMechas; }
    }

  }

}
