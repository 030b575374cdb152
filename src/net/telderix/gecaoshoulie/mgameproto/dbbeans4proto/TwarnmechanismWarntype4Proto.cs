/*
 * Defines the warning type record and its list and page wrappers, which are exchanged with the
 * server as protocol buffer messages matched by tag number. A page carries one list plus its total
 * count, page size and page number. The list carries the records and two time stamps, and each
 * record carries its id, type text, remarks, two time stamps and a delete flag. Every class keeps
 * unknown fields in an extension object, so data under tags it does not declare is kept.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		[ProtoContract(Name=@"TwarnmechanismWarntype4Proto")]
		[Serializable]
		public class TwarnmechanismWarntype4Proto : IExtensible
		{
		private int _id;
		private int _warnTypeId = default(int);
		/// <summary>
		/// The empty-string initializer matches the DefaultValue on the property. So an empty text
		/// is skipped when writing, and an absent tag 3 on read leaves it empty rather than null.
		/// </summary>
		private string _warnTypeType = "";
		private string _remarks = "";
		private long _added_time_long = default(long);
		private long _lastupdated_time_long = default(long);
		private int _del_flag = default(int);
		/// <summary>
		/// This member is required, so id is written even when 0. TwosComplement means a plain
		/// varint, in which a negative id takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[ProtoMember(2, IsRequired = false, Name=@"warnTypeId", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int warnTypeId
		{
			get { return _warnTypeId; }
			set { _warnTypeId = value; }
		}
		[ProtoMember(3, IsRequired = false, Name=@"warnTypeType", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string warnTypeType
		{
			get { return _warnTypeType; }
			set { _warnTypeType = value; }
		}
		[ProtoMember(4, IsRequired = false, Name=@"remarks", DataFormat = DataFormat.Default)]
		[System.ComponentModel.DefaultValue("")]
		public string remarks
		{
			get { return _remarks; }
			set { _remarks = value; }
		}
		/// <summary>
		/// Tags from 16 up need a two-byte key. 189 shifted left three bits is 1512, which takes
		/// two bytes as a varint, so each of these three members costs one byte more than a low tag
		/// would.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		[ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		[ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// This holds fields read under tags the class does not declare, so they are written back
		/// out when the object is serialized again. Extensible.GetExtensionObject creates it on
		/// first use only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[ProtoContract(Name=@"TwarnmechanismWarntype4ProtoArray")]
		[Serializable]
		public class TwarnmechanismWarntype4ProtoArray : IExtensible
		{
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		/// <summary>
		/// There is no setter, so decoded items are appended to this list. Reusing an instance for
		/// a second read merges both item sets.
		/// </summary>
		private readonly System.Collections.Generic.List<TwarnmechanismWarntype4Proto> _twarnmechanismWarntypeItems = new System.Collections.Generic.List<TwarnmechanismWarntype4Proto>();
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[ProtoMember(5, Name=@"twarnmechanismWarntypeItems")]
		public List<TwarnmechanismWarntype4Proto> twarnmechanismWarntypeItems
		{
			get { return _twarnmechanismWarntypeItems; }
		}
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		}

		[ProtoContract(Name=@"TwarnmechanismWarntype4ProtoDataPage")]
		[Serializable]
		public class TwarnmechanismWarntype4ProtoDataPage : IExtensible
		{
		private TwarnmechanismWarntype4ProtoArray _twarnmechanismWarntypeArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		/// <summary>
		/// This is left unwritten when null, and it stays null after a read that has no tag 1.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"twarnmechanismWarntypeArray", DataFormat = DataFormat.Default)]
		public TwarnmechanismWarntype4ProtoArray twarnmechanismWarntypeArray
		{
			get { return _twarnmechanismWarntypeArray; }
			set { _twarnmechanismWarntypeArray = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		[ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
		public int pageSize
		{
			get { return _pageSize; }
			set { _pageSize = value; }
		}
		[ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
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
