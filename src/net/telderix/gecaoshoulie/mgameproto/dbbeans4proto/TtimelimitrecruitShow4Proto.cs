/*
 * Describes one showcase item of the recruitment event as a protobuf-net message exchanged with
 * the game server. Values move through the public properties. Fields whose tags this class does
 * not know are held in the extension object so a round trip keeps them.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"TtimelimitrecruitShow4Proto")]
	public partial class TtimelimitrecruitShow4Proto : global::ProtoBuf.IExtensible {
		
		private int _id;
		/// <summary>
		/// Initialised to an empty string so a new or decoded instance returns "" rather than null
		/// for name, unless a caller assigns null.
		/// </summary>
		private string _name = string.Empty;
		private int _itemBorder;
		private int _itemLabel;
		private string _nameColor = string.Empty;
		private int _itemId;
		private int _itemNum;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;

        private global::ProtoBuf.IExtension extensionObject;

        public TtimelimitrecruitShow4Proto() { }
		
		/// <summary>
		/// Required tag 1: id is written on every serialization, even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id {
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Optional string under tag 2 with default "": an empty name is not written, and a reader
		/// that finds no tag 2 keeps its initial empty string, so "" survives a round trip
		/// unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name {
			get { return _name; }
			set { _name = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemBorder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemBorder {
			get { return _itemBorder; }
			set { _itemBorder = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemLabel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemLabel {
			get { return _itemLabel; }
			set { _itemLabel = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nameColor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nameColor {
			get { return _nameColor; }
			set { _nameColor = value; }
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId {
			get { return _itemId; }
			set { _itemId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum {
			get { return _itemNum; }
			set { _itemNum = value; }
		}
		
		/// <summary>
		/// The timestamps and del_flag use the high tags 189 to 191 and are omitted while 0, so a
		/// row with all three at 0 spends no bytes on them.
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
		/// Gives protobuf-net the storage for unknown fields, creating it only when createIfMissing
		/// is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
