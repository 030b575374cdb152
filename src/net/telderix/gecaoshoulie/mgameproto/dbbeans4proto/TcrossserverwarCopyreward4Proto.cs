/*
 * Protobuf-net contracts that carry reward tiers between client and server. Each reward row holds
 * an id, a boss health lower and upper bound, and two reward strings, plus timestamp and deletion
 * fields on high tags. The array type collects rows in a list alongside two timestamps, and the
 * page type wraps one array with a total count, page size and page number. Every type implements
 * IExtensible, so fields with tags it does not declare are kept in a per-instance extension object
 * and can be written back out unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarCopyreward4Proto")]
	public class TcrossserverwarCopyreward4Proto : global::ProtoBuf.IExtensible
	{
		private int _id;
		/// <summary>
		/// Marked required and given no DefaultValue, so the id is always written, even when it is
		/// 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Optional with a DefaultValue of 0, so protobuf-net does not write the bound when it is
		/// 0. A reader therefore sees 0 both when the sender set 0 and when the sender left the
		/// field out.
		/// </summary>
		private int _bossBloodLimitDown = default(int);
		/// <summary>Boss血量下限</summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossBloodLimitDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int bossBloodLimitDown
		{
			get { return _bossBloodLimitDown; }
			set { _bossBloodLimitDown = value; }
		}
		private int _bossBloodLimitUp = default(int);
		/// <summary>Boss血量上限</summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossBloodLimitUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int bossBloodLimitUp
		{
			get { return _bossBloodLimitUp; }
			set { _bossBloodLimitUp = value; }
		}
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an empty reward is left off the
		/// wire and a missing one reads back as empty rather than null.
		/// </summary>
		private string _itemReward1 = string.Empty;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemReward1", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string itemReward1
		{
			get { return _itemReward1; }
			set { _itemReward1 = value; }
		}
		private string _itemReward2 = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemReward2", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
		public string itemReward2
		{
			get { return _itemReward2; }
			set { _itemReward2 = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tag numbers fix each field's identity on the wire, so changing 189, 190 or 191 would
		/// stop existing encoded data from mapping onto these properties; a value of 0 is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", IsPacked=false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}

		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", IsPacked=false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}

		/// <summary>
		/// Defaults to 0 and is omitted on the wire at that value; this class gives no meaning to
		/// other values.
		/// </summary>
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", IsPacked=false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject only when createIfMissing is true; it
		/// holds unknown tags so that a read-modify-write keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarCopyreward4ProtoArray")]
	public class TcrossserverwarCopyreward4ProtoArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 and tag 8 are two separate timestamps on this array; each defaults to 0 and is
		/// skipped at that value.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", IsPacked=false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net adds decoded rows to this same
		/// instance and callers fill it with Add. An empty list writes nothing for tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcrossserverwarCopyreward4Proto> _tcrossserverwarCopyrewardItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcrossserverwarCopyreward4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tcrossserverwarCopyrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcrossserverwarCopyreward4Proto> tcrossserverwarCopyrewardItems
		{
			get { return _tcrossserverwarCopyrewardItems; }
		}
	
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", IsPacked=false, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TcrossserverwarCopyreward4ProtoDataPage")]
	public class TcrossserverwarCopyreward4ProtoDataPage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This has no initializer and so starts null; because the field is marked required, it
		/// should be assigned before the page is sent.
		/// </summary>
		private net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcrossserverwarCopyreward4ProtoArray _tcrossserverwarCopyrewardArray;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tcrossserverwarCopyrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcrossserverwarCopyreward4ProtoArray tcrossserverwarCopyrewardArray
		{
			get { return _tcrossserverwarCopyrewardArray; }
			set { _tcrossserverwarCopyrewardArray = value; }
		}
		private int _totalCount;
		/// <summary>
		/// totalCount, pageSize and pageNo are all required, so they are written even when 0 and a
		/// receiver always gets an explicit value.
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

		/// <summary>
		/// Same lazy extension store as in the other two types; each instance keeps its own unknown
		/// fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
