/*
 * Groups schedule entries into one protobuf message: a repeated field of entry sub-messages plus
 * two long timestamps under tags 1 and 8. The list is created with the object and exposed without
 * a setter, so the serializer and callers fill it in place and never replace it. This message is
 * the payload the page type carries under its tag 5.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;

using global::System.ComponentModel;

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ToperateactivityActivitiesschedule4ProtoArray")]
	public  class ToperateactivityActivitiesschedule4ProtoArray : global::ProtoBuf.IExtensible
	{
		
		private long _lastUpdateTime = default(long);
		/// <summary>
		/// Readonly, so the list reference never changes. Deserializing into an existing instance
		/// appends entries to whatever the list already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitiesschedule4Proto> _toperateactivityActivitiesscheduleItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitiesschedule4Proto>();
		private long _lastUpdatedTime = default(long);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// Has no IsRequired or DefaultValue, so an empty list writes nothing. Each entry is
		/// written as its own length-prefixed message under tag 3.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"toperateactivityActivitiesscheduleItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityActivitiesschedule4Proto> toperateactivityActivitiesscheduleItems
		{
			get { return _toperateactivityActivitiesscheduleItems; }
		}
	  
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
