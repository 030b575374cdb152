/*
 * Models a request with no fields and a response that reports task progress. The response holds
 * two lists of in-progress task records, two lists of finished task ids, one more list of finished
 * ids, and an optional copy of the request. Both classes implement IExtensible, so fields with tag
 * numbers they do not declare are kept in extensionObject rather than dropped, and the message can
 * be written out again intact. Every list is created with the object and has no setter, so
 * protobuf-net adds decoded elements into the existing list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace net.telderix.gecaoshoulie.mgameproto.task
{
  /// <summary>
  /// The request declares no members, so serializing it writes nothing except any unknown fields it
  /// kept; an empty payload decodes to a fresh instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskPusLatestTaskInfoProtoBufRequest")]
  public class TaskPusLatestTaskInfoProtoBufRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null; ProtoBuf.Extensible creates it on the first call with createIfMissing true, and
    /// the deserializer stores unrecognized fields here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskPusLatestTaskInfoProtoBufResponse")]
  public class TaskPusLatestTaskInfoProtoBufResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null. An empty list writes no field 1 at all, and decoding more bytes into an existing
    /// instance appends to the list rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.task.Task> _taskInProgress = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.task.Task>();
    [global::ProtoBuf.ProtoMember(1, Name=@"taskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.task.Task> taskInProgress
    {
      get { return _taskInProgress; }
    }

    private readonly global::System.Collections.Generic.List<int> _taskFinished = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// TwosComplement is the plain varint form of int32, so a negative id takes ten bytes; IsPacked
    /// is not set, so each id is written with its own key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"taskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> taskFinished
    {
      get { return _taskFinished; }
    }

    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.task.Task> _baseTaskInProgress = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.task.Task>();
    [global::ProtoBuf.ProtoMember(3, Name=@"baseTaskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.task.Task> baseTaskInProgress
    {
      get { return _baseTaskInProgress; }
    }

    private readonly global::System.Collections.Generic.List<int> _baseTaskFinished = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"baseTaskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> baseTaskFinished
    {
      get { return _baseTaskFinished; }
    }

    private readonly global::System.Collections.Generic.List<int> _fullsetTaskFinished = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fullsetTaskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fullsetTaskFinished
    {
      get { return _fullsetTaskFinished; }
    }

    /// <summary>
    /// Tag 199 is above 15, so its key, (199 &lt;&lt; 3) | 2 = 1594, takes two varint bytes; a null
    /// value writes nothing.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.task.TaskPusLatestTaskInfoProtoBufRequest _orgReqObj;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"orgReqObj", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::net.telderix.gecaoshoulie.mgameproto.task.TaskPusLatestTaskInfoProtoBufRequest orgReqObj
    {
      get { return _orgReqObj; }
      set { _orgReqObj = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
