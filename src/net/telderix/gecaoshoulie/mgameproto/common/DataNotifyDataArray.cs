/*
 * Holds a batch of DataNotifyData entries as one repeated field, decoded in wire order so
 * consumers can handle the pushes in sequence.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.common
{
	/// <summary>
	/// The data notifies that come with one response, in the order the server sent them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DataNotifyDataArray")]
	public partial class DataNotifyDataArray : global::ProtoBuf.IExtensible
	{
		public DataNotifyDataArray() {}

		/// <summary>
		/// Readonly and getter-only: deserializing appends each tag-1 record to this list, so two
		/// notifies on the wire give two entries, and callers add or clear rather than replace it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DataNotifyData> _notifys = new global::System.Collections.Generic.List<DataNotifyData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"notifys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DataNotifyData> notifys
		{
			get { return _notifys; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
