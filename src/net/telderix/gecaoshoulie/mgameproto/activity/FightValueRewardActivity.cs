/*
 * Combat-power reward state. FightValueRewardInfo lists fetched record ids with an update time and
 * a sequence number. FightValueRewardInfoV2 nests it beside TcompeterankFightvaluereward4Proto
 * configuration rows, and FightValueRewardActivityFetchObject carries one target reward id. The
 * property name fetchedRecord is an int list in the inner class but a nested message in the V2
 * class, so the ids are reached through V2.fetchedRecord.fetchedRecord.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FightValueRewardInfo")]
	public class FightValueRewardInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Unpacked repeated field 1, so ids [2, 3] are written as 0x08 0x02 0x08 0x03; nothing
		/// here stops the same id from appearing twice.
		/// </summary>
		private readonly List<int> _fetchedRecord = new List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"fetchedRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> fetchedRecord
		{
			get { return _fetchedRecord; }
		}

		/// <summary>
		/// Uses tag 3 with tag 2 undeclared, and a zero time is skipped on write.
		/// </summary>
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

		/// <summary>
		/// This explicit interface member lets protobuf-net hold and rewrite tags that are not
		/// declared above.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FightValueRewardInfoV2")]
	public class FightValueRewardInfoV2 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until set or read, since an absent tag 4 leaves it null; its list must not be read
		/// without a null check.
		/// </summary>
		private FightValueRewardInfo _fetchedRecord;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fetchedRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public FightValueRewardInfo fetchedRecord
		{
			get { return _fetchedRecord; }
			set { _fetchedRecord = value; }
		}

		private readonly List<TcompeterankFightvaluereward4Proto> _configArray = new List<TcompeterankFightvaluereward4Proto>();
		[global::ProtoBuf.ProtoMember(3, Name = @"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TcompeterankFightvaluereward4Proto> configArray
		{
			get { return _configArray; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FightValueRewardActivityFetchObject")]
	public class FightValueRewardActivityFetchObject : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Zero is omitted, so a target id of 0 cannot be told apart from no id.
		/// </summary>
		private int _targetRewardId;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"targetRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int targetRewardId
		{
			get { return _targetRewardId; }
			set { _targetRewardId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
