/*
 * Defines protobuf-net message contracts for TblskillAttackarea4Proto rows, for a list of such
 * rows with two timestamps, and for a page that wraps one list with paging counts. Data nests only
 * inward: a TblskillAttackarea4ProtoDataPage holds one TblskillAttackarea4ProtoArray, which holds
 * TblskillAttackarea4Proto items. The classes carry no logic. Their ProtoMember tag numbers fix
 * the wire layout, so a property can be renamed freely, but changing a tag breaks reading data
 * written under the old tag. Each class keeps fields with tags it does not declare in its own
 * extension object.
 */
using UnityEngine;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	/// <summary>
	/// The order in which members are declared here does not set the wire layout; only the tags do.
	/// That is why chufaneijing (18) and chufabanjing (17) can sit right after tag 2 without
	/// affecting the encoding.
	/// </summary>
	[ProtoContract()]
	[System.Serializable]
	public class TblskillAttackarea4Proto : IExtensible
	{
		public TblskillAttackarea4Proto() {}
		
		private int _id;
		
		/// <summary>
		/// Strings start as string.Empty to match DefaultValue(""). An absent field therefore reads
		/// back as empty rather than null, and protobuf-net does not write a value equal to its
		/// declared default.
		/// </summary>
		private string _biaoshi = string.Empty;
		
		private float _chufaneijing;
		
		private float _chufabanjing;
		
		private int _weizhileixing;
		
		private string _jinengquyu = string.Empty;
		
		private float _banjing;
		
		private int _hudu;
		
		private float _width;
		
		private float _length;
		
		private float _lengthOffset;
		
		private float _suijiquyubanjing;
		
		private float _suijiquyuneijing;
		
		private float _suijigeshu;
		
		private string _yujingtexiao = string.Empty;
		
		private float _yujingshiji;
		
		private string _mubiaoweizhitexiao = string.Empty;
		
		private float _jiancetexiaoshiji;
		
		private long _added_time_long;
		
		private long _lastupdated_time_long;
		
		private int _del_flag;
		private IExtension extensionObject;

		/// <summary>
		/// IsRequired = true makes protobuf-net write id every time, even when it is 0.
		/// TwosComplement encodes it as a varint, so 300 takes two bytes, while any negative id
		/// takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get {return _id;}
			set {_id = value;}
		}

		[ProtoMember(2, IsRequired = false, Name="biaoshi", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string biaoshi
		{
			get {return _biaoshi;}
			set {_biaoshi = value;}
		}

		/// <summary>
		/// Tags from 16 up need a two-byte key. For example, tag 18 with the fixed 32-bit wire type
		/// gives 18 &lt;&lt; 3 | 5 = 149, which is above 127 and so spans two varint bytes,
		/// followed by four bytes for the float.
		/// </summary>
		[ProtoMember(18, IsRequired = false, Name="chufaneijing", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float chufaneijing
		{
			get {return _chufaneijing;}
			set {_chufaneijing = value;}
		}

		[ProtoMember(17, IsRequired = false, Name="chufabanjing", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float chufabanjing
		{
			get {return _chufabanjing;}
			set {_chufabanjing = value;}
		}

		[ProtoMember(3, IsRequired = false, Name="weizhileixing", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int weizhileixing
		{
			get {return _weizhileixing;}
			set {_weizhileixing = value;}
		}

		[ProtoMember(4, IsRequired = false, Name="jinengquyu", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string jinengquyu
		{
			get {return _jinengquyu;}
			set {_jinengquyu = value;}
		}

		/// <summary>
		/// A FixedSize float always takes four bytes after its key, whatever its value. Because
		/// IsRequired is false and the default is 0, a value of exactly 0 is not written at all and
		/// reads back as 0.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name="banjing", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float banjing
		{
			get {return _banjing;}
			set {_banjing = value;}
		}

		[ProtoMember(6, IsRequired = false, Name="hudu", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int hudu
		{
			get {return _hudu;}
			set {_hudu = value;}
		}

		[ProtoMember(7, IsRequired = false, Name="width", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float width
		{
			get {return _width;}
			set {_width = value;}
		}

		[ProtoMember(8, IsRequired = false, Name="length", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float length
		{
			get {return _length;}
			set {_length = value;}
		}

		[ProtoMember(9, IsRequired = false, Name="lengthOffset", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float lengthOffset
		{
			get {return _lengthOffset;}
			set {_lengthOffset = value;}
		}

		[ProtoMember(10, IsRequired = false, Name="suijiquyubanjing", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float suijiquyubanjing
		{
			get {return _suijiquyubanjing;}
			set {_suijiquyubanjing = value;}
		}

		[ProtoMember(11, IsRequired = false, Name="suijiquyuneijing", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float suijiquyuneijing
		{
			get {return _suijiquyuneijing;}
			set {_suijiquyuneijing = value;}
		}

		[ProtoMember(12, IsRequired = false, Name="suijigeshu", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float suijigeshu
		{
			get {return _suijigeshu;}
			set {_suijigeshu = value;}
		}

		[ProtoMember(13, IsRequired = false, Name="yujingtexiao", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string yujingtexiao
		{
			get {return _yujingtexiao;}
			set {_yujingtexiao = value;}
		}

		[ProtoMember(14, IsRequired = false, Name="yujingshiji", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float yujingshiji
		{
			get {return _yujingshiji;}
			set {_yujingshiji = value;}
		}

		[ProtoMember(15, IsRequired = false, Name="mubiaoweizhitexiao", DataFormat = ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string mubiaoweizhitexiao
		{
			get {return _mubiaoweizhitexiao;}
			set {_mubiaoweizhitexiao = value;}
		}

		[ProtoMember(16, IsRequired = false, Name="jiancetexiaoshiji", DataFormat = ProtoBuf.DataFormat.FixedSize), DefaultValue((float) 0)]
		public float jiancetexiaoshiji
		{
			get {return _jiancetexiaoshiji;}
			set {_jiancetexiaoshiji = value;}
		}

		/// <summary>
		/// Tags 189 to 191 are far above the data tags. Tag 189 with the varint wire type gives the
		/// key 189 &lt;&lt; 3 | 0 = 1512, which takes two bytes.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name="added_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
		public long added_time_long
		{
			get {return _added_time_long;}
			set {_added_time_long = value;}
		}

		[ProtoMember(190, IsRequired = false, Name="lastupdated_time_long", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
		public long lastupdated_time_long
		{
			get {return _lastupdated_time_long;}
			set {_lastupdated_time_long = value;}
		}

		[ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int del_flag
		{
			get {return _del_flag;}
			set {_del_flag = value;}
		}
		/// <summary>
		/// Lets protobuf-net store fields with unrecognised tags in extensionObject, creating that
		/// object only when createIfMissing is true, so those fields survive a read followed by a
		/// write.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	

	[ProtoContract()]
	[System.Serializable]
	public class TblskillAttackarea4ProtoArray : IExtensible
	{
		public TblskillAttackarea4ProtoArray() {}
		
		private long _lastUpdateTime;
		/// <summary>
		/// The list is readonly and exposed without a setter, because protobuf-net appends decoded
		/// items to this existing list. A new wrapper therefore always starts with an empty,
		/// non-null list.
		/// </summary>
		private readonly List<TblskillAttackarea4Proto> _tblskillAttackareaItems = new List<TblskillAttackarea4Proto>();
		
		private long _lastUpdatedTime;
		private IExtension extensionObject;

		/// <summary>
		/// lastUpdateTime (tag 1) and lastUpdatedTime (tag 8) are separate wire fields, and setting
		/// one leaves the other unchanged.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get {return _lastUpdateTime;}
			set {_lastUpdateTime = value;}
		}

		[ProtoMember(2, Name="tblskillAttackareaItems", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<TblskillAttackarea4Proto> tblskillAttackareaItems
		{
			get { return _tblskillAttackareaItems; }
		}

		[ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = ProtoBuf.DataFormat.TwosComplement), DefaultValue((long) 0)]
		public long lastUpdatedTime
		{
			get {return _lastUpdatedTime;}
			set {_lastUpdatedTime = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	

	[ProtoContract()]
	[System.Serializable]
	public class TblskillAttackarea4ProtoDataPage : IExtensible
	{
		public TblskillAttackarea4ProtoDataPage() {}
		
		private TblskillAttackarea4ProtoArray _tblskillAttackareaArray;
		
		private int _totalCount;
		
		private int _pageSize;
		
		private int _pageNo;
		private IExtension extensionObject;

		/// <summary>
		/// All four page members are marked required, so totalCount, pageSize and pageNo are
		/// written even when they are 0. An empty first page, for example, still sends all three
		/// counts explicitly.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="tblskillAttackareaArray", DataFormat = ProtoBuf.DataFormat.Default)]
		public TblskillAttackarea4ProtoArray tblskillAttackareaArray
		{
			get {return _tblskillAttackareaArray;}
			set {_tblskillAttackareaArray = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="totalCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get {return _totalCount;}
			set {_totalCount = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="pageSize", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
			get {return _pageSize;}
			set {_pageSize = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="pageNo", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
			get {return _pageNo;}
			set {_pageNo = value;}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
