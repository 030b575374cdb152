/*
 * Defines a request carrying three int values and a response whose only declared content is an
 * optional copy of that request at tag 199. All three request fields are optional with a default
 * of zero, so protobuf-net leaves out any field equal to zero, and the receiver reads a missing
 * field back as zero. A zero value therefore cannot be told apart from one that was never set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.task
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskRequestingTaskProtoBufRequest")]
  public class TaskRequestingTaskProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Tag 1, varint-encoded: setting this to 5 writes the key byte 0x08 and then 0x05, two bytes
    /// in all.
    /// </summary>
    private int _requestNPC = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"requestNPC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int requestNPC
    {
      get { return _requestNPC; }
      set { _requestNPC = value; }
    }

    private int _targetTaskId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetTaskId
    {
      get { return _targetTaskId; }
      set { _targetTaskId = value; }
    }

    /// <summary>
    /// Tag 3, so its key byte is (3 &lt;&lt; 3) | 0 = 0x18, and a value of 0 is not written.
    /// </summary>
    private int _targetTaskType = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"targetTaskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int targetTaskType
    {
      get { return _targetTaskType; }
      set { _targetTaskType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskRequestingTaskProtoBufResponse")]
  public class TaskRequestingTaskProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stays null unless assigned. When it is null nothing is written for tag 199, and a reply
    /// without that tag decodes with this still null, so readers must check it before use.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.task.TaskRequestingTaskProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.task.TaskRequestingTaskProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
