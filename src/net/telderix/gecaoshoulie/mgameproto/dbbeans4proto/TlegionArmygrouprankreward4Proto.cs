/*
 * Defines protobuf-net contracts for guild ranking reward rows: one row keyed by id, a list
 * wrapper holding many rows plus two long timestamps, and a page wrapper that nests one list along
 * with a total count, page size and page number. On decode, protobuf-net builds the page, fills
 * its nested list object and appends each decoded row to that list. The tag numbers on the
 * members, not the property names or their order, fix the wire layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name="TlegionArmygrouprankreward4Proto")]
	public partial class TlegionArmygrouprankreward4Proto : ProtoBuf.IExtensible 
	{
		private int _id;
		private int _rankUp;
		private int _rankDown;
		private int _rewardId;
		private long _added_time_long;
		private long _lastupdated_time_long;
		private int _del_flag;
		/// <summary>
		/// Holds fields whose tags this contract does not know, so a decode-then-encode round trip
		/// keeps them. It is created lazily through GetExtensionObject.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		public TlegionArmygrouprankreward4Proto() {}
		
		/// <summary>
		/// IsRequired = true means id is always written, even when it is 0. The optional members
		/// below carry a DefaultValue of 0 and are left out of the output whenever they equal it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// TwosComplement encodes the value as a plain varint. A small positive number takes one or
		/// two bytes, but a negative int such as -1 takes ten, because it is sign-extended to 64
		/// bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="rankUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankUp
		{
			get { return _rankUp; }
			set { _rankUp = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="rankDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rankDown
		{
			get { return _rankDown; }
			set { _rankDown = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		/// <summary>
		/// Tags 189 to 191 sit far above the content tags 1 to 4. The guild level record uses the
		/// same three tags for the same three fields.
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
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name="del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// With createIfMissing false this can return null when no unknown fields were read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
  	[global::System.Serializable, ProtoBuf.ProtoContract(Name="TlegionArmygrouprankreward4ProtoArray")]
	public partial class TlegionArmygrouprankreward4ProtoArray : ProtoBuf.IExtensible
	{
		/// <summary>
		/// lastUpdateTime on tag 1 and lastUpdatedTime on tag 8 are independent fields, and setting
		/// one never changes the other.
		/// </summary>
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		private ProtoBuf.IExtension extensionObject;
		public TlegionArmygrouprankreward4ProtoArray() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and created with the object, so the property never returns null.
		/// protobuf-net appends decoded rows to this existing list, so deserializing into an
		/// instance that already has rows adds to them. An empty list writes nothing for tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TlegionArmygrouprankreward4Proto> _tlegionArmygrouprankrewardItems = new global::System.Collections.Generic.List<TlegionArmygrouprankreward4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name="tlegionArmygrouprankrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TlegionArmygrouprankreward4Proto> tlegionArmygrouprankrewardItems
		{
			get { return _tlegionArmygrouprankrewardItems; }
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
	
  	[global::System.Serializable, ProtoBuf.ProtoContract(Name="TlegionArmygrouprankreward4ProtoDataPage")]
	public partial class TlegionArmygrouprankreward4ProtoDataPage : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null and stays null until it is set or a decoded message carries tag 1.
		/// </summary>
		private TlegionArmygrouprankreward4ProtoArray _tlegionArmygrouprankrewardArray;
		/// <summary>
		/// totalCount, pageSize and pageNo are required and always written, even at 0. Nothing here
		/// ties them to the number of rows in the nested list.
		/// </summary>
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		private ProtoBuf.IExtension extensionObject;
		public TlegionArmygrouprankreward4ProtoDataPage() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="tlegionArmygrouprankrewardArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TlegionArmygrouprankreward4ProtoArray tlegionArmygrouprankrewardArray
		{
			get { return _tlegionArmygrouprankrewardArray; }
			set { _tlegionArmygrouprankrewardArray = value; }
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
