/*
 * Defines protobuf-net contracts for per-level guild settings. A row holds one level's values:
 * experience, member limit, a team bonus number and a text bonus field, founding cost, seven
 * unlock values, four timing values and three bookkeeping fields. A list wrapper holds rows with
 * two timestamps, and a page wrapper nests that list with paging counts. Decoding builds the page,
 * then the list, then appends one row for each repeated tag-2 entry. Every number is a plain int
 * or long whose meaning the code leaves to its callers; only the tag numbers fix the wire layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="TlegionBasetable4Proto")]
	public partial class TlegionBasetable4Proto : ProtoBuf.IExtensible 
	{
		/// <summary>
		/// level is the only required row field and is always written, even at 0, so it is the one
		/// value a receiver always sees. Every other field may be absent, and then it reads as 0 or
		/// an empty string.
		/// </summary>
		private int _level;
		private int _upgradeExp;
		private int _legionPopulation;
		private int _teamAttributePlus;
		/// <summary>
		/// Starts as string.Empty rather than null, so a row that never receives tag 16 still
		/// returns a usable string. Because its DefaultValue is an empty string, an empty value is
		/// not written.
		/// </summary>
		private string _teamAttributeIncrease = string.Empty;
		private int _establishCost;
		private int _openLegionStore;
		private int _openDailyDonation;
		private int _openLegionBoss;
		private int _openLegionWorship;
		private int _openLegionCrystal;
		private int _openDestroyRebel;
		private int _openAnswer;
		private int _dissolutionTime;
		private int _revokeIntervalTime;
		private int _leaveTime;
		private int _mergeLegionTime;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		private ProtoBuf.IExtension extensionObject;
		public TlegionBasetable4Proto() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="upgradeExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int upgradeExp
		{
			get { return _upgradeExp; }
			set { _upgradeExp = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="legionPopulation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int legionPopulation
		{
			get { return _legionPopulation; }
			set { _legionPopulation = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="teamAttributePlus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int teamAttributePlus
		{
			get { return _teamAttributePlus; }
			set { _teamAttributePlus = value; }
		}
		/// <summary>
		/// Tag 16 is declared between tags 4 and 5, but protobuf-net matches members by tag, not by
		/// their order in the class, so where it sits here has no effect. DataFormat.Default writes
		/// the string as length-prefixed UTF-8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="teamAttributeIncrease", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string teamAttributeIncrease
		{
			get { return _teamAttributeIncrease; }
			set { _teamAttributeIncrease = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="establishCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int establishCost
		{
			get { return _establishCost; }
			set { _establishCost = value; }
		}
		/// <summary>
		/// The open fields, tags 6 through 12, are separate ints that default to 0. The code only
		/// stores them and gives 0 or any other value no special meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="openLegionStore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openLegionStore
		{
			get { return _openLegionStore; }
			set { _openLegionStore = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="openDailyDonation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openDailyDonation
		{
			get { return _openDailyDonation; }
			set { _openDailyDonation = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="openLegionBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openLegionBoss
		{
			get { return _openLegionBoss; }
			set { _openLegionBoss = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="openLegionWorship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openLegionWorship
		{
			get { return _openLegionWorship; }
			set { _openLegionWorship = value; }
		}
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="openLegionCrystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openLegionCrystal
		{
			get { return _openLegionCrystal; }
			set { _openLegionCrystal = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="openDestroyRebel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openDestroyRebel
		{
			get { return _openDestroyRebel; }
			set { _openDestroyRebel = value; }
		}
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="openAnswer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int openAnswer
		{
			get { return _openAnswer; }
			set { _openAnswer = value; }
		}
		/// <summary>
		/// dissolutionTime, revokeIntervalTime and leaveTime have no unit in the code. Each must
		/// fit in a 32-bit int, and a negative value costs ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="dissolutionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int dissolutionTime
		{
			get { return _dissolutionTime; }
			set { _dissolutionTime = value; }
		}
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="revokeIntervalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int revokeIntervalTime
		{
			get { return _revokeIntervalTime; }
			set { _revokeIntervalTime = value; }
		}
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leaveTime
		{
			get { return _leaveTime; }
			set { _leaveTime = value; }
		}
		/// <summary>
		/// mergeLegionTime takes tag 17, after teamAttributeIncrease's 16. Tags 1 through 4, 16, 5
		/// through 15 and 17 cover 1 to 17 with no gaps.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="mergeLegionTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mergeLegionTime
		{
			get { return _mergeLegionTime; }
			set { _mergeLegionTime = value; }
		}
		/// <summary>
		/// Tags 189 to 191 match the same three bookkeeping fields in the ranking reward record, so
		/// both rows share that layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		/// <summary>
		/// Like every optional int here, a del_flag of 0 is left out of the message. A reader
		/// therefore cannot tell an explicit 0 from a missing field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Supplies the store for unknown fields. With createIfMissing false it may return null
		/// when nothing unknown was read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
  	[global::System.Serializable, ProtoBuf.ProtoContract(Name="TlegionBasetable4ProtoArray")]
	public partial class TlegionBasetable4ProtoArray : ProtoBuf.IExtensible
	{
		/// <summary>
		/// lastUpdateTime on tag 1 and lastUpdatedTime on tag 8 are two independent longs. Writing
		/// one never updates the other.
		/// </summary>
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		private ProtoBuf.IExtension extensionObject;
		public TlegionBasetable4ProtoArray() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The readonly list is created with the wrapper, so the getter never returns null.
		/// protobuf-net adds decoded rows to it rather than replacing it, so merging a second
		/// message into the same instance appends its rows after the existing ones. Nothing here
		/// enforces unique or ordered level values.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TlegionBasetable4Proto> _tlegionBasetableItems = new global::System.Collections.Generic.List<TlegionBasetable4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name="tlegionBasetableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TlegionBasetable4Proto> tlegionBasetableItems
		{
			get { return _tlegionBasetableItems; }
		}
  	
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
  	[global::System.Serializable, ProtoBuf.ProtoContract(Name="TlegionBasetable4ProtoDataPage")]
	public partial class TlegionBasetable4ProtoDataPage : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until it is assigned or a decoded message supplies tag 1.
		/// </summary>
		private TlegionBasetable4ProtoArray _tlegionBasetableArray;
		/// <summary>
		/// The paging counts are required and always written, even when 0. The code does not check
		/// them against the nested list's length.
		/// </summary>
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private ProtoBuf.IExtension extensionObject;
		public TlegionBasetable4ProtoDataPage() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="tlegionBasetableArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TlegionBasetable4ProtoArray tlegionBasetableArray
		{
			get { return _tlegionBasetableArray; }
			set { _tlegionBasetableArray = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get { return _pageNo; }
			set { _pageNo = value; }
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
			
}
