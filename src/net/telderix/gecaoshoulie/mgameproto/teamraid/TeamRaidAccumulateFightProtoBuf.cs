/*
 * Carries a fight result to the server and gets back the raid state. The request holds a long
 * sequence number, two int flags, a raid union id and a nested fight report. The response holds a
 * raid report, a list of raid results, team info and the echoed request. Every scalar is optional
 * with a zero default and is omitted when zero. Each nested message is null by default and is
 * written as a length-prefixed submessage only when set. The result list is fixed at construction
 * and filled in place.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidAccumulateFightProtoBufRequest")]
  public class TeamRaidAccumulateFightProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A long written as a varint: values up to 127 take one byte, and 300 takes two, 0xAC 0x02,
    /// because the low seven bits come first with the high bit set.
    /// </summary>
    private long _topicSeq = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"topicSeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long topicSeq
    {
      get { return _topicSeq; }
      set { _topicSeq = value; }
    }

    /// <summary>
    /// An int, not a bool, so any int passes through unchanged; zero equals the declared default,
    /// so it is omitted and reads back as zero.
    /// </summary>
    private int _isWin = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isWin
    {
      get { return _isWin; }
      set { _isWin = value; }
    }

    /// <summary>
    /// Tag 3, key byte 0x18; zero is not sent.
    /// </summary>
    private int _raidUnionId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidUnionId
    {
      get { return _raidUnionId; }
      set { _raidUnionId = value; }
    }

    /// <summary>
    /// DataFormat.Default writes the report as a nested length-prefixed message; null omits tag 4
    /// entirely and decodes back as null.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.common.CommFightReport _commFightReport = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"commFightReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.common.CommFightReport commFightReport
    {
      get { return _commFightReport; }
      set { _commFightReport = value; }
    }

    /// <summary>
    /// Encoded the same way as isWin, so zero is omitted and any other int is sent as a varint.
    /// </summary>
    private int _isProgressReport = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isProgressReport", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isProgressReport
    {
      get { return _isProgressReport; }
      set { _isProgressReport = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidAccumulateFightProtoBufResponse")]
  public class TeamRaidAccumulateFightProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null unless the server includes tag 1; readers must test it before reading.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.RaidReportV2 _raidReport = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidReport", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.RaidReportV2 raidReport
    {
      get { return _raidReport; }
      set { _raidReport = value; }
    }

    /// <summary>
    /// Repeated submessages, each written as its own tag-2 entry in list order. An empty list
    /// writes nothing and decodes back as an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2> _raidResult = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2>();
    [global::ProtoBuf.ProtoMember(2, Name=@"raidResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.teamraid.RaidResultV2> raidResult
    {
      get { return _raidResult; }
    }

    /// <summary>
    /// Null when tag 3 is absent, as with raidReport.
    /// </summary>
    private net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo _teamInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"teamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamInfo teamInfo
    {
      get { return _teamInfo; }
      set { _teamInfo = value; }
    }

    /// <summary>
    /// Decoding builds a new request instance, including its nested commFightReport when one was
    /// echoed.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidAccumulateFightProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidAccumulateFightProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
