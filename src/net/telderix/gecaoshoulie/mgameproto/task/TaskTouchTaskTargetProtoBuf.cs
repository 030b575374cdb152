/*
 * Sends an npc id in the request and gets back touchedNpcId in the reply, each at tag 1 of its own
 * message. The reply also carries the request at tag 199. Both ints declare a default of zero and
 * are not required, so zero is never sent and reads back as zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.task
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskTouchTaskTargetProtoBufRequest")]
  public class TaskTouchTaskTargetProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Any int is accepted, but a negative id encodes as a ten-byte varint under TwosComplement.
    /// </summary>
    private int _npcId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int npcId
    {
      get { return _npcId; }
      set { _npcId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskTouchTaskTargetProtoBufResponse")]
  public class TaskTouchTaskTargetProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag numbers are scoped to each message, so this tag 1 is independent of npcId's tag 1 in the
    /// request.
    /// </summary>
    private int _touchedNpcId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"touchedNpcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int touchedNpcId
    {
      get { return _touchedNpcId; }
      set { _touchedNpcId = value; }
    }

    /// <summary>
    /// Null by default; when it is set, the request is written as a length-prefixed submessage, so
    /// an echoed npcId of 0 costs only the two-byte key and a zero length.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.task.TaskTouchTaskTargetProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.task.TaskTouchTaskTargetProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
