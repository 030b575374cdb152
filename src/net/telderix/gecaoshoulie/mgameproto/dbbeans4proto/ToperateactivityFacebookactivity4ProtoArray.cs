/*
 * Packs a list of Facebook activity rows and two timestamp fields into one protobuf-net message,
 * so a whole set travels as a single payload. ToperateactivityFacebookactivity4ProtoDataPage nests
 * it. The rows are encoded as repeated embedded messages under field 7.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ToperateactivityFacebookactivity4ProtoArray")]
		public partial class ToperateactivityFacebookactivity4ProtoArray : global::ProtoBuf.IExtensible
		{
			public ToperateactivityFacebookactivity4ProtoArray() {}
		private long _lastUpdateTime;
		/// <summary>
		/// Field 1 and lastUpdatedTime at field 8 are separate wire fields despite their
		/// near-identical names. Setting one leaves the other at 0, and a 0 is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
			/// <summary>
			/// The list is created here and has no setter, so protobuf-net fills it by adding each
			/// decoded row. Merging a second payload into the same instance appends rows rather
			/// than replacing them, and an empty list writes nothing.
			/// </summary>
			private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityFacebookactivity4Proto> _toperateactivityFacebookactivityItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityFacebookactivity4Proto>();
			[global::ProtoBuf.ProtoMember(7, Name=@"toperateactivityFacebookactivityItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityFacebookactivity4Proto> toperateactivityFacebookactivityItems
			{
				get { return _toperateactivityFacebookactivityItems; }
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
