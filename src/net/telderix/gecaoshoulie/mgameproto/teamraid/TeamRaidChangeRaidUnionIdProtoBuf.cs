/*
 * The request names a target raid union id and an isRealyChange int. The response holds an
 * unavailableTeammateId list and the echoed request. Both request ints are optional with zero
 * defaults, so a request with both set to zero encodes to an empty message, the same as one with
 * neither set.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidChangeRaidUnionIdProtoBufRequest")]
  public class TeamRaidChangeRaidUnionIdProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Varint at tag 1 with key byte 0x08; a target of 0 is not written.
    /// </summary>
    private int _targetRaidUnionId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"targetRaidUnionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetRaidUnionId
    {
      get { return _targetRaidUnionId; }
      set { _targetRaidUnionId = value; }
    }

    /// <summary>
    /// Tag 2, key byte 0x10. It is an int, so any value passes through unchanged, and zero is
    /// omitted like the field above.
    /// </summary>
    private int _isRealyChange = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isRealyChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isRealyChange
    {
      get { return _isRealyChange; }
      set { _isRealyChange = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidChangeRaidUnionIdProtoBufResponse")]
  public class TeamRaidChangeRaidUnionIdProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created empty with the instance and has no setter; ids are added to it in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _unavailableTeammateId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"unavailableTeammateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> unavailableTeammateId
    {
      get { return _unavailableTeammateId; }
    }

    /// <summary>
    /// Null unless tag 199 is present; when set it is written as a length-prefixed submessage
    /// holding whichever of the two request ints are non-zero.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidChangeRaidUnionIdProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidChangeRaidUnionIdProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
