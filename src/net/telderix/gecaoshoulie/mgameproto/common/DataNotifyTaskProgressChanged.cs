/*
 * Reports task progress as three repeated fields: Task messages in progress under tag 1, and two
 * lists of int identifiers under tags 2 and 3. Each list is created once, exposed without a
 * setter, and filled by the serializer through its getter. Callers therefore add or clear items
 * rather than replacing a list.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using PMath = System.Math;

namespace net.telderix.gecaoshoulie.mgameproto.common {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DataNotifyTaskProgressChanged")]
  public class DataNotifyTaskProgressChanged : IExtensible {
    /// <summary>
    /// The list reference never changes. Deserializing into an instance that already holds items
    /// appends to them, following protobuf's merge rule for repeated fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task> _taskInProgress = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task>();
    private readonly global::System.Collections.Generic.List<int> _taskFinished = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _fullsetTaskFinished = new global::System.Collections.Generic.List<int>();
    private IExtension extensionObject;

    public DataNotifyTaskProgressChanged() {
    }

IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
      return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }

    [global::ProtoBuf.ProtoMember(1, Name="taskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task> taskInProgress {
      get { return this._taskInProgress; }
    }

    /// <summary>
    /// This field is not marked packed, so each id is written with its own key: ids 7 and 9 become
    /// 0x10 0x07 0x10 0x09. Duplicates are kept exactly as sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="taskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> taskFinished {
      get { return this._taskFinished; }
    }

    /// <summary>
    /// An empty list writes nothing, so a message with no entries and one without field 3 read back
    /// alike, as an empty list, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="fullsetTaskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> fullsetTaskFinished {
      get { return this._fullsetTaskFinished; }
    }

  }

}
