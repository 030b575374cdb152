/*
 * Defines the protobuf-net contract for one character's combat sound set: an id, names, up to five
 * attack sounds, three skill sounds and one hit sound. Each clip name is paired with its own
 * volume on the next tag. Optional strings start empty and volumes start at zero, and both are
 * left off the wire while they keep those values. For example, a record that fills only
 * attackMusic1 and its volume encodes just the id, those two fields and any non-zero timestamps.
 * The extension object keeps unknown tags across a read and rewrite.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	/// <summary>
	/// Carries the Serializable attribute as well as ProtoContract, so the .NET formatters can
	/// handle it alongside protobuf-net.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicVolume4Proto")]
	public class TmusicVolume4Proto : global::ProtoBuf.IExtensible
	{
		public TmusicVolume4Proto() {}
		
		private int _id;
		/// <summary>
		/// Required, so id is always written, even as 0. As a varint, a negative id costs ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The empty start value and the DefaultValue of "" mean an unset name is omitted and reads
		/// back as empty rather than null.
		/// </summary>
		private string _assetName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string assetName
		{
			get { return _assetName; }
			set { _assetName = value; }
		}
		private string _chineseName = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chineseName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chineseName
		{
			get { return _chineseName; }
			set { _chineseName = value; }
		}
		/// <summary>
		/// The five attack slots are separate properties, not a list. A caller that picks a clip by
		/// index must map the index to the property itself, and an unset slot simply holds an empty
		/// string.
		/// </summary>
		private string _attackMusic1 = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackMusic1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attackMusic1
		{
			get { return _attackMusic1; }
			set { _attackMusic1 = value; }
		}
		private float _attackMusicVolume1;
		/// <summary>
		/// Tags 4 to 21 run in pairs: the clip name takes the first tag and its volume the next, as
		/// with 4 and 5 or 6 and 7. Each volume is FixedSize, so a non-zero value always costs four
		/// data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attackMusicVolume1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float attackMusicVolume1
		{
			get { return _attackMusicVolume1; }
			set { _attackMusicVolume1 = value; }
		}
		private string _attackMusic2 = string.Empty;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attackMusic2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attackMusic2
		{
			get { return _attackMusic2; }
			set { _attackMusic2 = value; }
		}
		private float _attackMusicVolume2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attackMusicVolume2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float attackMusicVolume2
		{
			get { return _attackMusicVolume2; }
			set { _attackMusicVolume2 = value; }
		}
		private string _attackMusic3 = string.Empty;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attackMusic3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attackMusic3
		{
			get { return _attackMusic3; }
			set { _attackMusic3 = value; }
		}
		private float _attackMusicVolume3;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"attackMusicVolume3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float attackMusicVolume3
		{
			get { return _attackMusicVolume3; }
			set { _attackMusicVolume3 = value; }
		}
		private string _attackMusic4 = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attackMusic4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attackMusic4
		{
			get { return _attackMusic4; }
			set { _attackMusic4 = value; }
		}
		private float _attackMusicVolume4;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attackMusicVolume4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float attackMusicVolume4
		{
			get { return _attackMusicVolume4; }
			set { _attackMusicVolume4 = value; }
		}
		private string _attackMusic5 = string.Empty;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"attackMusic5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string attackMusic5
		{
			get { return _attackMusic5; }
			set { _attackMusic5 = value; }
		}
		private float _attackMusicVolume5;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attackMusicVolume5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float attackMusicVolume5
		{
			get { return _attackMusicVolume5; }
			set { _attackMusicVolume5 = value; }
		}
		/// <summary>
		/// Only the tag numbers reach the binary wire format. Renaming these skill properties
		/// leaves encoded data unchanged, but changing a tag breaks compatibility with data already
		/// written.
		/// </summary>
		private string _skillMisic1 = string.Empty;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"skillMisic1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string skillMisic1
		{
			get { return _skillMisic1; }
			set { _skillMisic1 = value; }
		}
		private float _skillMisicVolume1;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"skillMisicVolume1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float skillMisicVolume1
		{
			get { return _skillMisicVolume1; }
			set { _skillMisicVolume1 = value; }
		}
		private string _skillMisic2 = string.Empty;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"skillMisic2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string skillMisic2
		{
			get { return _skillMisic2; }
			set { _skillMisic2 = value; }
		}
		private float _skillMisicVolume2;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"skillMisicVolume2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float skillMisicVolume2
		{
			get { return _skillMisicVolume2; }
			set { _skillMisicVolume2 = value; }
		}
		private string _skillMisic3 = string.Empty;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"skillMisic3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string skillMisic3
		{
			get { return _skillMisic3; }
			set { _skillMisic3 = value; }
		}
		private float _skillMisicVolume3;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"skillMisicVolume3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float skillMisicVolume3
		{
			get { return _skillMisicVolume3; }
			set { _skillMisicVolume3 = value; }
		}
		/// <summary>
		/// The single hit sound and its volume sit on tags 20 and 21, the last pair before the
		/// shared bookkeeping tags.
		/// </summary>
		private string _gethitMusic = string.Empty;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"gethitMusic", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string gethitMusic
		{
			get { return _gethitMusic; }
			set { _gethitMusic = value; }
		}
		private float _gethitMusicVolume;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"gethitMusicVolume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float gethitMusicVolume
		{
			get { return _gethitMusicVolume; }
			set { _gethitMusicVolume = value; }
		}
		private long _added_time_long;
		/// <summary>
		/// Tags 189 to 191 match the music entry contract, so both types carry these fields under
		/// the same numbers. Each key takes two bytes because 189 × 8 = 1512 is above 127, and a
		/// negative timestamp costs ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long;
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag;
		/// <summary>
		/// A del_flag of 0 equals the default and is omitted. A reader therefore cannot tell an
		/// explicit 0 from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Owned by this instance and created lazily through GetExtensionObject. protobuf-net
		/// stores tags it does not recognise here and writes them back out when the object is
		/// serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
