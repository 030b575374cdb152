/*
 * Defines three nested protobuf-net message contracts: a per-resource record with a name, two
 * integer platform flags, two long timestamps and del_flag; a list wrapper carrying those records
 * with two update timestamps; and a page wrapper holding one list plus totalCount, pageSize and
 * pageNo. Data is written from record to list to page and read back the same way, with
 * protobuf-net matching members by ProtoMember tag number, not by name. Each class implements
 * IExtensible so that fields with tags it does not declare are kept and written back out.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		#region Messages
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiResousourcepersistence4Proto")]
		public class TuiResousourcepersistence4Proto : global::ProtoBuf.IExtensible
		{

		/// <summary>
		/// Has no initializer, so it is null until set; protobuf-net writes nothing for a null
		/// string and leaves it null when tag 3 is absent.
		/// </summary>
		private string _resourceName;

		private int _androidEnable = default(int);

		private int _iosEnable = default(int);


		

		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);

		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resourceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string resourceName
		{
		get { return _resourceName; }
		set { _resourceName = value; }
		}
		/// <summary>
		/// Optional with a default of zero, so zero is left out of the stream and reads back as
		/// zero. Tag 184 needs a two-byte key (184 &lt;&lt; 3 = 1472), so a value of 1 costs three
		/// bytes. TwosComplement turns a negative value into a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"androidEnable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int androidEnable
		{
		get { return _androidEnable; }
		set { _androidEnable = value; }
		}
		[global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"iosEnable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int iosEnable
		{
		get { return _iosEnable; }
		set { _iosEnable = value; }
		}

		/// <summary>
		/// Tags 189 to 191 carry the same bookkeeping members in both record types of this module.
		/// Changing a tag number stops previously stored data from reaching this member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
		get { return _added_time_long; }
		set { _added_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
		get { return _lastupdated_time_long; }
		set { _lastupdated_time_long = value; }
		}
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
		get { return _del_flag; }
		set { _del_flag = value; }
		}
	
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}


		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiResousourcepersistence4ProtoArray")]
		public class TuiResousourcepersistence4ProtoArray : global::ProtoBuf.IExtensible
		{
		/// <summary>
		/// Readonly and created up front, so the list is never null. Because it has no setter,
		/// protobuf-net fills this same instance, appending each item decoded on tag 3 in stream
		/// order.
		/// </summary>
		private readonly List<TuiResousourcepersistence4Proto> _tuiResousourcepersistenceItems = new List<TuiResousourcepersistence4Proto>();
		private long _lastUpdateTime = default(long);


		

		/// <summary>
		/// A separate member from lastUpdateTime, with its own tag 8. Nothing here copies one into
		/// the other, so a reader must use the one the writer filled.
		/// </summary>
		private long _lastUpdatedTime = default(long);

		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
		get { return _lastUpdateTime; }
		set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name=@"tuiResousourcepersistenceItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TuiResousourcepersistence4Proto> tuiResousourcepersistenceItems
		{
			get { return _tuiResousourcepersistenceItems; }
		}


		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
		get { return _lastUpdatedTime; }
		set { _lastUpdatedTime = value; }
		}

  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}
	
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TuiResousourcepersistence4ProtoDataPage")]
		public class TuiResousourcepersistence4ProtoDataPage : global::ProtoBuf.IExtensible
		{

		/// <summary>
		/// Null unless assigned. Because it is optional, a null array is not written, and a page
		/// read without tag 1 keeps it null, so callers must check it before reading items.
		/// </summary>
		private TuiResousourcepersistence4ProtoArray _tuiResousourcepersistenceArray;
		private int _totalCount = default(int);

		private int _pageSize = default(int);
		private int _pageNo = default(int);
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tuiResousourcepersistenceArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TuiResousourcepersistence4ProtoArray tuiResousourcepersistenceArray
		{
		get { return _tuiResousourcepersistenceArray; }
		set { _tuiResousourcepersistenceArray = value; }
		}
		/// <summary>
		/// Required, so totalCount, pageSize and pageNo are always written, even when zero, unlike
		/// the optional members that carry a DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
		get { return _totalCount; }
		set { _totalCount = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageSize
		{
		get { return _pageSize; }
		set { _pageSize = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageNo
		{
		get { return _pageNo; }
		set { _pageNo = value; }
		}
	
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		#endregion
	
}
