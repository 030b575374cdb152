/*
 * Packs a list of growth fund rows and two timestamp fields into one protobuf-net message, which
 * ToperateactivityGrowthfund4ProtoDataPage nests. The rows are repeated embedded messages under
 * field 7. Its layout mirrors the Facebook activity array, so both sides must keep the same field
 * numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToperateactivityGrowthfund4ProtoArray")]
		public partial class ToperateactivityGrowthfund4ProtoArray : global::ProtoBuf.IExtensible
		{
			public ToperateactivityGrowthfund4ProtoArray() {}
		private long _lastUpdateTime;
		/// <summary>
		/// Field 1 and lastUpdatedTime at field 8 are distinct wire fields. Each is written only
		/// when non-zero, so setting the wrong one leaves the other reading 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
			/// <summary>
			/// The list is read-only and created here, so protobuf-net adds decoded rows to it.
			/// Deserializing into an existing instance appends to what is already there, and an
			/// empty list writes nothing.
			/// </summary>
			private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityGrowthfund4Proto> _toperateactivityGrowthfundItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityGrowthfund4Proto>();
			[global::ProtoBuf.ProtoMember(7, Name=@"toperateactivityGrowthfundItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityGrowthfund4Proto> toperateactivityGrowthfundItems
			{
				get { return _toperateactivityGrowthfundItems; }
			}
		private long _lastUpdatedTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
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
