/*
 * Pairs one TeamInfo4ClientV2 message (field 1) with a string playerAuthorize (field 2), both
 * optional. The string starts empty to agree with its "" default, and undeclared fields go to the
 * extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTeamApplyChanged")]
  public class DataNotifyTeamApplyChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 _applyInfo;
    /// <summary>
    /// This starts as string.Empty, not null, so an instance built without field 2 still matches
    /// the declared default.
    /// </summary>
    private string _playerAuthorize = string.Empty;
    private IExtension extensionObject;

    public DataNotifyTeamApplyChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// A null applyInfo is omitted on write. If field 1 is absent on read, the property is left
    /// null, so code using it has to allow for null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="applyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 applyInfo {
      get { return this._applyInfo; }
      set { this._applyInfo = value; }
    }

    /// <summary>
    /// An empty playerAuthorize is not serialized, so "" and a missing field 2 cannot be told apart
    /// by the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="playerAuthorize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerAuthorize {
      get { return this._playerAuthorize; }
      set { this._playerAuthorize = value; }
    }

  }

}
