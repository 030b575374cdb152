/*
 * Pushes the latest task state as five repeated fields. Tasks in progress and base tasks in
 * progress are Task messages at tags 1 and 3. Finished ids for ordinary, base and fullset tasks
 * are ints at tags 2, 4 and 5. All lists start empty and are filled in place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	[global::ProtoBuf.ProtoContract(Name=@"DataNotifyPushLatestBaseTaskChanged")]
	[global::System.Serializable]
	public class DataNotifyPushLatestBaseTaskChanged : global::ProtoBuf.IExtensible
	{
		public DataNotifyPushLatestBaseTaskChanged() {}
		
		/// <summary>
		/// Each tag-1 entry becomes a new Task, appended in wire order. An empty list writes
		/// nothing, so an update with no tasks in progress cannot be told from one that leaves out
		/// the field.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task> _taskInProgress = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task>();
		[global::ProtoBuf.ProtoMember(1, Name=@"taskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task> taskInProgress
		{
			get { return _taskInProgress; }
		}
  
		/// <summary>
		/// Holds the ids of finished tasks, not Task messages. Nothing here checks that a finished
		/// id is missing from taskInProgress.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _taskFinished = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"taskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> taskFinished
		{
			get { return _taskFinished; }
		}
  
		/// <summary>
		/// Uses the same Task type as tag 1, so only the tag number decides which list an entry
		/// lands in.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task> _baseTaskInProgress = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task>();
		[global::ProtoBuf.ProtoMember(3, Name=@"baseTaskInProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.task.Task> baseTaskInProgress
		{
			get { return _baseTaskInProgress; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _baseTaskFinished = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"baseTaskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> baseTaskFinished
		{
			get { return _baseTaskFinished; }
		}
  
		/// <summary>
		/// These ints are not marked packed, so each id carries its own tag on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _fullsetTaskFinished = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"fullsetTaskFinished", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> fullsetTaskFinished
		{
			get { return _fullsetTaskFinished; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
