/*
 * The request carries one raid union id, and the response returns createdRaidId with an echo of
 * the request. Both ints are optional with zero defaults, so a zero id is never written and a
 * missing field reads back as zero. A caller therefore cannot tell a zero id from an absent one.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidCreateTeamProtoBufRequest")]
  public class TeamRaidCreateTeamProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1, key byte 0x08; for example, 12 encodes as 08 0C.
    /// </summary>
    private int _raidUnionId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidUnionId
    {
      get { return _raidUnionId; }
      set { _raidUnionId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidCreateTeamProtoBufResponse")]
  public class TeamRaidCreateTeamProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This tag 1 belongs to the response message and is independent of the request's tag 1.
    /// </summary>
    private int _createdRaidId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"createdRaidId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int createdRaidId
    {
      get { return _createdRaidId; }
      set { _createdRaidId = value; }
    }

    /// <summary>
    /// The explicit null matches the implicit default; an absent tag 199 leaves it null after
    /// decode.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidCreateTeamProtoBufRequest _orgReqObj = null;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidCreateTeamProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
