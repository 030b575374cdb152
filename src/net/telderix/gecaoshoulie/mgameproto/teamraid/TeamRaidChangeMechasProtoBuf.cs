/*
 * The request carries a list of mecha ids as repeated varint field 1. The response holds a
 * changedMechaId list and the echoed request at tag 199. Both lists are allocated with the
 * instance and have no setter, so callers fill them with Add instead of assigning a new list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.teamraid {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidChangeMechasProtoBufRequest")]
  public class TeamRaidChangeMechasProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each id is written as the key byte 0x08 followed by its varint, so [3, 7] encodes as 08 03
    /// 08 07, and the order is kept on decode.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _mechaId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> mechaId
    {
      get { return _mechaId; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamRaidChangeMechasProtoBufResponse")]
  public class TeamRaidChangeMechasProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and never null; it starts empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _changedMechaId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"changedMechaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> changedMechaId
    {
      get { return _changedMechaId; }
    }

    /// <summary>
    /// Decoded into a new request instance whose mechaId list receives the echoed ids in their
    /// original order.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidChangeMechasProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.teamraid.TeamRaidChangeMechasProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
