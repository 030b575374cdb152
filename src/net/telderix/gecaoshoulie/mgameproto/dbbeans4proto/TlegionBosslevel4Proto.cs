/*
 * Defines the protocol buffer contracts for guild boss levels: one record per level, a list of
 * those records with update stamps, and a page that wraps that list with paging numbers. Data
 * nests from the page into its list and from the list into each record. protobuf-net matches
 * fields by their ProtoMember tag numbers, so those numbers fix the wire format, not the property
 * names or declaration order. Each class keeps an extension object, so fields it has no property
 * for survive a read and rewrite.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	
	[global::System.Serializable, ProtoContract(Name=@"TlegionBosslevel4Proto")]
	public class TlegionBosslevel4Proto : IExtensible
	{
		
		
		public TlegionBosslevel4Proto() {}
		
		private int _bossLevel;
		/// <summary>
		/// IsRequired makes protobuf-net always write this tag, so a level of 0 is still sent.
		/// TwosComplement encodes it as a plain varint, where a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossLevel
		{
			get { return _bossLevel; }
			set { _bossLevel = value; }
		}
		/// <summary>
		/// The initializer matches the DefaultValue below. A value of 0 is therefore skipped on
		/// write, and an absent tag reads back as the same 0.
		/// </summary>
		private int _bossId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private int _rewardLevel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rewardLevel
		{
			get { return _rewardLevel; }
			set { _rewardLevel = value; }
		}
		private int _bossReward = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int bossReward
		{
			get { return _bossReward; }
			set { _bossReward = value; }
		}
		/// <summary>
		/// The list is get-only and created once, so protobuf-net appends each element it reads to
		/// this existing list. The member is not packed, so each id is written under its own tag 5.
		/// </summary>
		private readonly List<int> _mapId = new List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> mapId
		{
			get { return _mapId; }
		}
	
		/// <summary>
		/// It starts empty to match its DefaultValue, so empty strings are not sent and a missing
		/// tag leaves it empty rather than null.
		/// </summary>
		private string _itemReward = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string itemReward
		{
			get { return _itemReward; }
			set { _itemReward = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tags 189 to 191 are shared with the donation record. Because they are above 15, each key
		/// takes two bytes: for example, 189 shifted left three bits is 1512, which is a two-byte
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// This holds unknown fields read from the wire so they are written back out.
		/// Extensible.GetExtensionObject creates it only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name=@"TlegionBosslevel4ProtoArray")]
	public class TlegionBosslevel4ProtoArray : IExtensible
	{
		
		public TlegionBosslevel4ProtoArray() {}
		
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is built at construction, so deserialization appends nested records into it
		/// rather than replacing it.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionBosslevel4Proto> _tlegionBosslevelItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionBosslevel4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tlegionBosslevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionBosslevel4Proto> tlegionBosslevelItems
		{
			get { return _tlegionBosslevelItems; }
		}
	
		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// Tag 8 is distinct from lastUpdateTime's tag 1, so the two are separate values on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name=@"TlegionBosslevel4ProtoDataPage")]
	public class TlegionBosslevel4ProtoDataPage : IExtensible
	{
		
		public TlegionBosslevel4ProtoDataPage() {}
		
		/// <summary>
		/// This starts null, unlike the lists above, and stays null until it is assigned or read
		/// from a message that carries tag 1.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionBosslevel4ProtoArray _tlegionBosslevelArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tlegionBosslevelArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlegionBosslevel4ProtoArray tlegionBosslevelArray
		{
			get { return _tlegionBosslevelArray; }
			set { _tlegionBosslevelArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// These paging numbers are only carried here; nothing in this class checks them against
		/// each other or against the item count.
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
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
