/*
 * Bundles a team snapshot: a long sequence number, a TeamInfo, an EnterFightData and an int flag,
 * all optional. Declaration order differs from tag order; infoSeq is tag 3 but is listed first.
 * Only the tags fix the wire layout, so reordering members changes nothing, while renumbering a
 * tag breaks agreement with peers using the current numbers.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTeamInfoChangeChanged")]
  public class DataNotifyTeamInfoChangeChanged : IExtensible {
    private long _infoSeq;
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo _teamInfo;
    private EnterFightData _enterFightData;
    private int _isNoticeCaptain;
    private IExtension extensionObject;

    public DataNotifyTeamInfoChangeChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// An infoSeq of 300 encodes as key 0x18 followed by varint 0xAC 0x02. Because 0 is the default
    /// and is left out, a missing sequence reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="infoSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long infoSeq {
      get { return this._infoSeq; }
      set { this._infoSeq = value; }
    }

    /// <summary>
    /// Tag 1 is a nested message; a null teamInfo is skipped, and an absent field leaves it null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo teamInfo {
      get { return this._teamInfo; }
      set { this._teamInfo = value; }
    }

    /// <summary>
    /// A null enterFightData is skipped on write and decodes as null when field 2 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="enterFightData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public EnterFightData enterFightData {
      get { return this._enterFightData; }
      set { this._enterFightData = value; }
    }

    /// <summary>
    /// This is an int, not a bool. Only 0 is omitted as the default; any other value, including a
    /// negative one, is written as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isNoticeCaptain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isNoticeCaptain {
      get { return this._isNoticeCaptain; }
      set { this._isNoticeCaptain = value; }
    }

  }

}
