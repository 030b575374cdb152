/*
 * Carries a repeated list of TeamInfo messages under tag 3 only. Tags 1 and 2 are not declared
 * here, so any such fields that arrive are kept in the extension object instead of being dropped.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTeamInfoBroadcastChanged")]
  public class DataNotifyTeamInfoBroadcastChanged : IExtensible {
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo> _availableTeamInfo = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo>();
    private IExtension extensionObject;

    public DataNotifyTeamInfoBroadcastChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// The deserializer fills this getter-only list in place. An empty list sends nothing and reads
    /// back empty, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="availableTeamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo> availableTeamInfo {
      get { return this._availableTeamInfo; }
    }

  }

}
