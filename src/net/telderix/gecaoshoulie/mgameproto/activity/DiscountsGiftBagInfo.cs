/*
 * DiscountsGiftBagInfo records purchases as int-int entries plus an update time and a sequence
 * number. DiscountsGiftBagInfoV2 nests one of those beside the configuration rows, and
 * DiscountsGiftBagActivityFetchObject carries a single slot number. The inner message is written
 * as a length-prefixed field 4 of the outer one.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DiscountsGiftBagInfo")]
	public class DiscountsGiftBagInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1 is the only list here and tag 2 is not declared, so a stream carrying tag 2
		/// lands in the extension object instead of failing.
		/// </summary>
		private readonly List<IntIntMapEntry> _boughtRecord = new List<IntIntMapEntry>();
		[global::ProtoBuf.ProtoMember(1, Name = @"boughtRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntIntMapEntry> boughtRecord
		{
			get { return _boughtRecord; }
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

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DiscountsGiftBagInfoV2")]
	public class DiscountsGiftBagInfoV2 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null by default and then left off the wire. A message without field 4 deserializes with
		/// boughtInfo still null, so readers must check it before use.
		/// </summary>
		private DiscountsGiftBagInfo _boughtInfo;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"boughtInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DiscountsGiftBagInfo boughtInfo
		{
			get { return _boughtInfo; }
			set { _boughtInfo = value; }
		}

		/// <summary>
		/// Uses tag 3 while boughtInfo uses 4; tags 1 and 2 are not declared in this contract.
		/// </summary>
		private readonly List<TdiscountsgiftbagTdiscountsgiftbag4Proto> _configArray = new List<TdiscountsgiftbagTdiscountsgiftbag4Proto>();
		[global::ProtoBuf.ProtoMember(3, Name = @"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TdiscountsgiftbagTdiscountsgiftbag4Proto> configArray
		{
			get { return _configArray; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DiscountsGiftBagActivityFetchObject")]
	public class DiscountsGiftBagActivityFetchObject : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Slot 0 is not written, so a message with slot 0 and an empty message are identical on
		/// the wire.
		/// </summary>
		private int _slot;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
