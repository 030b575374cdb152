/*
 * Holds one trap bullet's configuration: an id, two effect strings and two int collision settings,
 * plus the same added, updated and del_flag triple as the transport unit record. protobuf-net
 * binds id under tag 1, the strings and collision ints under tags 2 to 5 and the triple under
 * tags 189 to 191.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	/** @auto generate */
	[global::System.Serializable]
	[global::ProtoBuf.ProtoContractAttribute(Name = "TrankedgameTrapbullet4Proto")]
	public class TrankedgameTrapbullet4Proto : global::ProtoBuf.IExtensible{
		/// <summary>
		/// Required tag 1, so it is written even when 0. A negative id costs ten bytes as a
		/// TwosComplement varint.
		/// </summary>
		private int _id;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name="id")]
		public int id{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Both effect strings start as string.Empty, not null, but their setters store null if
		/// given it.
		/// </summary>
		private string _feixingtexiao = string.Empty;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"feixingtexiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string feixingtexiao{
			get { return _feixingtexiao; }
			set { _feixingtexiao = value; }
		}
		
		private string _mingzhongtexiaostr = string.Empty;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mingzhongtexiaostr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string mingzhongtexiaostr{
			get { return _mingzhongtexiaostr; }
			set { _mingzhongtexiaostr = value; }
		}
		
		/// <summary>
		/// These are plain ints, not bools, so any value can be stored. Nothing here limits them to
		/// 0 or 1.
		/// </summary>
		private int _collisionDel;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"collisionDel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int collisionDel{
			get { return _collisionDel; }
			set { _collisionDel = value; }
		}
		
		private int _multiCollision;
		
		/** @auto generate */
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"multiCollision", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int multiCollision{
			get { return _multiCollision; }
			set { _multiCollision = value; }
		}
		
		private long _added_time_long;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(189, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="added_time_long")]
		public long added_time_long{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		
		private long _lastupdated_time_long;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(190, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="lastupdated_time_long")]
		public long lastupdated_time_long{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		
		/// <summary>
		/// A value of 0 is left off the wire, and a missing tag 191 reads back as 0. An explicit 0
		/// and an unsent flag therefore look the same to the reader.
		/// </summary>
		private int _del_flag;
		
		/** @auto generate */
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(191, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name="del_flag")]
		public int del_flag{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		/// <summary>
		/// Lazily holds fields protobuf-net did not recognize, so a read followed by a write keeps
		/// them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
