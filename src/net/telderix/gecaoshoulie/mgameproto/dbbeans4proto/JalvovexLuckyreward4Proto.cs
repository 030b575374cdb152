/*
 * Describes one lucky-reward tier for the arena: an id, two pairs of rank bounds, a reward id,
 * added and last-updated times, and a deletion flag. The class only stores and carries these
 * values; it never checks that bounds are ordered or that pairs don't overlap. Only id is
 * required, and every other field is left off the wire when it holds 0, so an absent field and a
 * zero both decode as 0.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using ProtoBuf;
using Object=System.Object;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, ProtoContract(Name=@"JalvovexLuckyreward4Proto")]
	public class JalvovexLuckyreward4Proto : IExtensible
	{
		public JalvovexLuckyreward4Proto(){}
		
		private int _id;
		/// <summary>
		/// The wire identifies fields by these numbers, not by the property names, so renaming a
		/// property is harmless but changing a number breaks exchange with the other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
  
		/// <summary>
		/// TwosComplement uses a plain varint: a rank of 300 takes two bytes (AC 02), while any
		/// negative value is sign-extended and takes ten.
		/// </summary>
		private int _rankUp1 = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankUp1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankUp1
		{
			get { return _rankUp1; }
			set { _rankUp1 = value; }
		}
		private int _rankDown1 = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankDown1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankDown1
		{
			get { return _rankDown1; }
			set { _rankDown1 = value; }
		}
		private int _rankUp2 = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rankUp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankUp2
		{
			get { return _rankUp2; }
			set { _rankUp2 = value; }
		}
		private int _rankDown2 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rankDown2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankDown2
		{
			get { return _rankDown2; }
			set { _rankDown2 = value; }
		}
		private int _rewardId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		/// <summary>
		/// Field numbers 189 to 191 are 16 or more, so each key needs a two-byte varint. For 189
		/// the key is (189 &lt;&lt; 3) | 0 = 1512, encoded as E8 0B.
		/// </summary>
		private long _added_time_long = default(long);
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Keeps fields this class doesn't declare, so they survive a read-and-rewrite. The store
		/// is created only when protobuf-net asks for it with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
