/*
 * Player-level reward state, laid out like the combat-power messages. LevelRewardInfo keeps
 * fetched ids, an update time and a sequence number. LevelRewardInfoV2 nests it at tag 4 with
 * TcompeterankLevelreward4Proto rows at tag 3, and LevelRewardActivityFetchObject carries one
 * target reward id. LevelRewardInfo and FightValueRewardInfo use the same tags and types, so bytes
 * from one parse into the other without error, and the message type must come from context.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelRewardInfo")]
	public class LevelRewardInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every element is written with its own tag, and an id of 0 is still written because list
		/// elements do not follow the DefaultValue rule.
		/// </summary>
		private readonly List<int> _fetchedRecord = new List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"fetchedRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> fetchedRecord
		{
			get { return _fetchedRecord; }
		}

		private long _lastUpdatedTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}

		/// <summary>
		/// Zero is skipped, so a sequence of 0 and a missing sequence read back alike.
		/// </summary>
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

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelRewardInfoV2")]
	public class LevelRewardInfoV2 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Left null by a stream without tag 4, so check it before reading its list.
		/// </summary>
		private LevelRewardInfo _fetchedRecord;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"fetchedRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public LevelRewardInfo fetchedRecord
		{
			get { return _fetchedRecord; }
			set { _fetchedRecord = value; }
		}

		/// <summary>
		/// Getter only, so protobuf-net adds rows to this existing list, and a merge into a reused
		/// instance appends to the rows already present.
		/// </summary>
		private readonly List<TcompeterankLevelreward4Proto> _configArray = new List<TcompeterankLevelreward4Proto>();
		[global::ProtoBuf.ProtoMember(3, Name = @"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TcompeterankLevelreward4Proto> configArray
		{
			get { return _configArray; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelRewardActivityFetchObject")]
	public class LevelRewardActivityFetchObject : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A negative id would be sign-extended and take ten bytes, while 0 is not written at all.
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
