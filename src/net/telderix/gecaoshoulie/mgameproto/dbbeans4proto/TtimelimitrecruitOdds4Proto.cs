/*
 * Holds one prize box's odds row as a protobuf-net message for the binary wire format shared by
 * client and game server. Values are read and written through the public properties. A field on
 * the wire whose tag matches no member is kept in the extension object, not dropped, so it comes
 * back out when the object is serialized again.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TtimelimitrecruitOdds4Proto")]
	public partial class TtimelimitrecruitOdds4Proto : global::ProtoBuf.IExtensible {
		
		private int _id;
		private int _itemboxId;
		private string _itemboxName = string.Empty;
		private int _locationNum;
		private long _itemOdds;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor, so the field
        /// initializers have already run and itemboxName starts as an empty string, not null.
        /// </summary>
        public TtimelimitrecruitOdds4Proto() { }
		
		/// <summary>
		/// Required, so id is written on every serialization even when it is 0; TwosComplement
		/// stores it as a plain varint, where a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id {
			get { return _id; }
			set { _id = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemboxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemboxId {
			get { return _itemboxId; }
			set { _itemboxId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemboxName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string itemboxName {
			get { return _itemboxName; }
			set { _itemboxName = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"locationNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int locationNum {
			get { return _locationNum; }
			set { _locationNum = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemOdds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long itemOdds {
			get { return _itemOdds; }
			set { _itemOdds = value; }
		}
		
		/// <summary>
		/// Optional with a default of 0, so a zero timestamp is left off the wire, and a reader
		/// that finds no tag 189 keeps the 0 the field started with.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long {
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long {
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag {
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// protobuf-net calls this to reach the unknown-field store; passing the field by ref lets
		/// the library create and keep it here, and it does so only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
