/*
 * Defines the list and paged wrappers for warning records, which protobuf-net reads and writes by
 * the numeric tag on each member rather than by its name. A page holds one list object plus its
 * paging counts, and the list holds the items along with two time stamps.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
		[ProtoContract(Name=@"TwarnmechanismWarn4ProtoArray")]
		[Serializable]
		public class TwarnmechanismWarn4ProtoArray : IExtensible
		{
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		/// <summary>
		/// This is readonly and has no setter, so protobuf-net adds decoded items into this same
		/// list. Deserializing into an existing instance therefore appends to the list rather than
		/// replacing it.
		/// </summary>
		private readonly System.Collections.Generic.List<TwarnmechanismWarn4Proto> _twarnmechanismWarnItems = new System.Collections.Generic.List<TwarnmechanismWarn4Proto>();
		/// <summary>
		/// IsRequired is false and the default is zero, so a value of 0 is left off the wire. A
		/// reader that finds no tag 1 keeps 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[ProtoMember(5, Name=@"twarnmechanismWarnItems")]
		public List<TwarnmechanismWarn4Proto> twarnmechanismWarnItems
		{
			get { return _twarnmechanismWarnItems; }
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

		[ProtoContract(Name=@"TwarnmechanismWarn4ProtoDataPage")]
		[Serializable]
		public class TwarnmechanismWarn4ProtoDataPage : IExtensible
		{
		private TwarnmechanismWarn4ProtoArray _twarnmechanismWarnArray;
		private int _totalCount;
		private int _pageSize;
		private int _pageNo;
		/// <summary>
		/// A null array is not written. On read, the property stays null when tag 1 is absent, so
		/// callers must check it before reaching the items.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"twarnmechanismWarnArray", DataFormat = DataFormat.Default)]
		public TwarnmechanismWarn4ProtoArray twarnmechanismWarnArray
		{
			get { return _twarnmechanismWarnArray; }
			set { _twarnmechanismWarnArray = value; }
		}
		/// <summary>
		/// Required members are always written, even when zero, unlike the optional time stamps.
		/// </summary>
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
