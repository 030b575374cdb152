/*
 * Describes a team invitation with six optional fields: a long id, an authorize string, the
 * sender's TeamInfo4ClientV2, and three ints for source, raid union and zone. Scalar fields left
 * at 0 or "", and a null sender info, are not written, so a receiver sees those values whether
 * they were sent or not. Undeclared tags are preserved in the extension object.
 */
using System;
using ProtoBuf;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTeamInvitationChanged")]
  public class DataNotifyTeamInvitationChanged : IExtensible {
    private long _invitationSendId;
    /// <summary>
    /// This starts as string.Empty so it agrees with DefaultValue("") when field 2 is absent.
    /// </summary>
    private string _authorize = string.Empty;
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 _invitationSenderInfo;
    private int _invitationSource;
    private int _raidUnionId;
    private int _zoneId;
    private IExtension extensionObject;

    public DataNotifyTeamInvitationChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    /// <summary>
    /// This is a long in varint form: an id of 1 encodes as 0x08 0x01, while a negative id uses ten
    /// bytes. An id of 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="invitationSendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long invitationSendId {
      get { return this._invitationSendId; }
      set { this._invitationSendId = value; }
    }

    /// <summary>
    /// An authorize of "x" is written as 0x12 0x01 0x78, meaning key, length, then the character.
    /// An empty string is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="authorize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string authorize {
      get { return this._authorize; }
      set { this._authorize = value; }
    }

    /// <summary>
    /// A null invitationSenderInfo produces no bytes. When field 3 is absent it stays null after
    /// reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="invitationSenderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo4ClientV2 invitationSenderInfo {
      get { return this._invitationSenderInfo; }
      set { this._invitationSenderInfo = value; }
    }

    /// <summary>
    /// Keys for fields 4, 5 and 6 are 0x20, 0x28 and 0x30, and each value follows as a varint, so a
    /// source of 2 becomes 0x20 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="invitationSource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int invitationSource {
      get { return this._invitationSource; }
      set { this._invitationSource = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidUnionId {
      get { return this._raidUnionId; }
      set { this._raidUnionId = value; }
    }

    /// <summary>
    /// As with the other ints, a zoneId of 0 is the default and is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="zoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int zoneId {
      get { return this._zoneId; }
      set { this._zoneId = value; }
    }

  }

}
