/*
 * Wraps a list of suit rows with two long timestamps as one protobuf-net message. The list is
 * serialized as repeated tag 2, one entry per element, and the timestamps use tags 1 and 8.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TequipAfficxsuit4ProtoArray")]
	public class TequipAfficxsuit4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TequipAfficxsuit4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		/// <summary>
		/// Readonly and created up front, so it is never null; protobuf-net adds deserialized
		/// entries to this instance, and callers fill it through the getter since there is no
		/// setter.
		/// </summary>
		private readonly List<TequipAfficxsuit4Proto> _tequipAfficxsuitItems = new List<TequipAfficxsuit4Proto>();
		[ProtoMember(2, Name=@"tequipAfficxsuitItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TequipAfficxsuit4Proto> tequipAfficxsuitItems
		{
			get { return _tequipAfficxsuitItems; }
		}

		private long _lastUpdatedTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
