/*
 * Slot-machine offer state. OneArmedBanditInfo keeps a single int purchase record with an update
 * time and a sequence number. OneArmedBanditInfoV2 wraps it with configuration rows, and
 * OneArmedBanditActivityFetchObject declares no fields at all. The wrapper follows the same layout
 * as DiscountsGiftBagInfoV2, with the nested record at tag 4 and the rows at tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OneArmedBanditInfo")]
	public class OneArmedBanditInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A single int, unlike the int-int list of the same name in DiscountsGiftBagInfo; tag 2 is
		/// not declared.
		/// </summary>
		private int _boughtRecord;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boughtRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int boughtRecord
		{
			get { return _boughtRecord; }
			set { _boughtRecord = value; }
		}

		private long _lastUpdatedTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		private int _activitySeq;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitySeq
		{
			get { return _activitySeq; }
			set { _activitySeq = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OneArmedBanditInfoV2")]
	public class OneArmedBanditInfoV2 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until assigned, or until read from a stream that contains tag 4.
		/// </summary>
		private OneArmedBanditInfo _boughtInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"boughtInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public OneArmedBanditInfo boughtInfo
		{
			get { return _boughtInfo; }
			set { _boughtInfo = value; }
		}

		/// <summary>
		/// Merging a stream into a reused instance appends to the rows already in this list.
		/// </summary>
		private readonly List<TluckyLucky4Proto> _configArray = new List<TluckyLucky4Proto>();
		[global::ProtoBuf.ProtoMember(3, Name = @"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TluckyLucky4Proto> configArray
		{
			get { return _configArray; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// With no members, an instance serializes to zero bytes unless unknown fields are kept in its
	/// extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OneArmedBanditActivityFetchObject")]
	public class OneArmedBanditActivityFetchObject : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
