/*
 * Wraps a list of the per-level row messages and two long values into one protobuf-net message, so
 * a whole set of rows travels as a single payload. The rows go on the wire as repeated tag 2, one
 * length-prefixed entry per element in list order. The longs sit at tags 1 and 8.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		[ProtoContract(Name = @"TconstellationConstellationlevel4ProtoArray")]
  [global::System.Serializable]
			public class TconstellationConstellationlevel4ProtoArray : IExtensible
		{
			private long _lastUpdateTime;
			private long _lastUpdatedTime;
				[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastUpdateTime
			{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
			}
				/// <summary>
				/// Created once and never replaced, because the property below has no setter.
				/// protobuf-net fills this same list in place when reading, and callers add or
				/// clear rows through it. The list is never null, and an empty list writes nothing
				/// for tag 2.
				/// </summary>
				private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationlevel4Proto> _tconstellationConstellationlevelItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationlevel4Proto>();
			[global::ProtoBuf.ProtoMember(2, Name = @"tconstellationConstellationlevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationlevel4Proto> tconstellationConstellationlevelItems
			{
				get { return _tconstellationConstellationlevelItems; }
			}

				/// <summary>
				/// Tag 8 is separate from lastUpdateTime at tag 1, and nothing in this class links
				/// the two values. Each one is dropped from the wire when it is 0.
				/// </summary>
				[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
						[global::System.ComponentModel.DefaultValue(default(long))]
			public long lastUpdatedTime
			{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
			}
			/// <summary>
			/// Same unknown-field holder as in the row contract; it is allocated lazily, only when
			/// protobuf-net passes createIfMissing true.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

}
