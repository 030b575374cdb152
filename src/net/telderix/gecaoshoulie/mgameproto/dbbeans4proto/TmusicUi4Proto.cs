/*
 * Defines the protobuf-net contracts for background music entries: a single entry, a list of
 * entries with update timestamps, and a page that wraps that list with paging counters. A page
 * holds at most one array, and the array owns the entry list, so one serialize or deserialize call
 * on the outermost object handles the whole tree. Every type keeps an extension object, so fields
 * unknown to this contract survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicUi4Proto")]
	public class TmusicUi4Proto : global::ProtoBuf.IExtensible
	{
		public TmusicUi4Proto() {}
		
		private int _id;
		/// <summary>
		/// IsRequired means id is written even when it is zero. TwosComplement encodes it as a
		/// varint, so 300 takes two bytes while any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// The empty-string start and the DefaultValue of "" work together: an empty name is left
		/// off the wire, and an absent one reads back as empty rather than null.
		/// </summary>
		private string _musicName = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"musicName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string musicName
		{
			get { return _musicName; }
			set { _musicName = value; }
		}
		private string _chineseName = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chineseName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string chineseName
		{
			get { return _chineseName; }
			set { _chineseName = value; }
		}
		private float _musicVolume;
		/// <summary>
		/// FixedSize stores the float as four raw bytes whatever its value. A volume of 0 equals
		/// the default, so it is not written at all and reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"musicVolume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float musicVolume
		{
			get { return _musicVolume; }
			set { _musicVolume = value; }
		}
		private int _loopPlay;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"loopPlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int loopPlay
		{
			get { return _loopPlay; }
			set { _loopPlay = value; }
		}
		private long _added_time_long;
		/// <summary>
		/// Tags 189 to 191 are shared with the per-character sound record. Their keys exceed 127
		/// (189 × 8 = 1512), so each key costs two bytes instead of one.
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
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net meets an unknown field while reading, or until
		/// GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicUi4ProtoArray")]
	public class TmusicUi4ProtoArray : global::ProtoBuf.IExtensible
	{
		public TmusicUi4ProtoArray() {}
		
		private long _lastUpdateTime;
		/// <summary>
		/// This field on tag 1 and lastUpdatedTime on tag 8 are separate fields, and setting one
		/// leaves the other unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so deserialization adds decoded entries into
		/// this same list instead of replacing it. Reading into an object that already holds items
		/// keeps those items and appends the new ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicUi4Proto> _tmusicUiItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicUi4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tmusicUiItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicUi4Proto> tmusicUiItems
		{
			get { return _tmusicUiItems; }
		}
			
		private long _lastUpdatedTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicUi4ProtoDataPage")]
	public class TmusicUi4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		public TmusicUi4ProtoDataPage() {}
		
		/// <summary>
		/// Both the initial value and the DefaultValue are null, so a page without an array writes
		/// nothing for tag 1. It also decodes with tmusicUiArray still null, so callers must check
		/// it before reaching tmusicUiItems.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicUi4ProtoArray _tmusicUiArray = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tmusicUiArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicUi4ProtoArray))]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmusicUi4ProtoArray tmusicUiArray
		{
			get { return _tmusicUiArray; }
			set { _tmusicUiArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// These three counters are required and are written even when zero. Nothing in the class
		/// ties totalCount to the number of items actually in tmusicUiArray.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		private int _pageSize;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		private int _pageNo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
