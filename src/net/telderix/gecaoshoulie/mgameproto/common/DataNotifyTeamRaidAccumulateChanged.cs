/*
 * Reports team raid accumulation: a RaidReportV2 (field 1), a repeated list of RaidResultV2 (field
 * 2), a TeamInfo (field 3) and a TeamRaidAccumulateInfo (field 4). The three single messages
 * default to null and are skipped when unset. The list is fixed at construction and is only filled
 * or read through its getter. Any other tags are held in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTeamRaidAccumulateChanged")]
  public class DataNotifyTeamRaidAccumulateChanged : IExtensible {
    private net.telderix.gecaoshoulie.mgameproto.teamraid.RaidReportV2 _raidReport;
    /// <summary>
    /// Deserializing appends each received RaidResultV2 in wire order. Reading into an instance
    /// that already has results adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2> _raidResult = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2>();
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo _teamInfo;
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidAccumulateInfo _accumulateResponse;
    private IExtension extensionObject;

    public DataNotifyTeamRaidAccumulateChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// A null raidReport is not written, and an absent field 1 leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="raidReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.RaidReportV2 raidReport {
      get { return this._raidReport; }
      set { this._raidReport = value; }
    }

    /// <summary>
    /// Each element is written as its own length-delimited entry under key 0x12, so three results
    /// produce three such entries. An empty list writes none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="raidResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2> raidResult {
      get { return this._raidResult; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo teamInfo {
      get { return this._teamInfo; }
      set { this._teamInfo = value; }
    }

    /// <summary>
    /// A null accumulateResponse is omitted. When field 4 is absent, the property stays null after
    /// reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="accumulateResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidAccumulateInfo accumulateResponse {
      get { return this._accumulateResponse; }
      set { this._accumulateResponse = value; }
    }

  }

}
