/*
 * Bundles many star-upgrade records into one message together with two long timestamps, at tags 1
 * and 8. The record list is created once and has no setter, so protobuf-net fills it by adding
 * each repeated tag-2 entry in stream order. Callers likewise add or clear items in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Object = System.Object;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="TassistantStar4ProtoArray")]
		public class TassistantStar4ProtoArray : global::ProtoBuf.IExtensible
		{

			private long _lastUpdateTime = default(long);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastUpdateTime
			{
				get { return _lastUpdateTime; }
				set { _lastUpdateTime = value; }
			}
			/// <summary>
			/// Readonly, so the list reference never changes. Reading a stream into an instance
			/// that already holds items appends to them instead of replacing them, so use a fresh
			/// instance or clear the list first.
			/// </summary>
			private readonly global::System.Collections.Generic.List<TassistantStar4Proto> _tassistantStarItems = new global::System.Collections.Generic.List<TassistantStar4Proto>();
			[global::ProtoBuf.ProtoMember(2, Name="tassistantStarItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<TassistantStar4Proto> tassistantStarItems
			{
				get { return _tassistantStarItems; }
			}

			private long _lastUpdatedTime = default(long);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastUpdatedTime
			{
				get { return _lastUpdatedTime; }
				set { _lastUpdatedTime = value; }
			}
			private ProtoBuf.IExtension extensionObject;
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
}
