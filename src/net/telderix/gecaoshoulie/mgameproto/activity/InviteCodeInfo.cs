/*
 * InviteCodeInfo holds an int id, two reward-id lists, an item list of int-long entries and an
 * update time, all serialized by protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InviteCodeInfo")]
	public class InviteCodeInfo : global::ProtoBuf.IExtensible
	{
		private int _masterId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"masterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int masterId
		{
			get { return _masterId; }
			set { _masterId = value; }
		}

		/// <summary>
		/// Unpacked repeated field 2, where an empty list writes nothing; nothing here keeps this
		/// list and fetchedRewardId disjoint, so an id may appear in both.
		/// </summary>
		private readonly List<int> _availableRewardId = new List<int>();
		[global::ProtoBuf.ProtoMember(2, Name = @"availableRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> availableRewardId
		{
			get { return _availableRewardId; }
		}

		private readonly List<int> _fetchedRewardId = new List<int>();
		[global::ProtoBuf.ProtoMember(3, Name = @"fetchedRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> fetchedRewardId
		{
			get { return _fetchedRewardId; }
		}

		/// <summary>
		/// Declared before lastUpdatedTime but tagged 5. The wire tag, not the declaration order,
		/// identifies each field, so renumbering breaks data that has already been serialized.
		/// </summary>
		private readonly List<IntLongMapEntry> _itemList = new List<IntLongMapEntry>();
		[global::ProtoBuf.ProtoMember(5, Name = @"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<IntLongMapEntry> itemList
		{
			get { return _itemList; }
		}

		private long _lastUpdatedTime;
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Keeps fields with tags this class does not declare, so they survive a read and a
		/// rewrite.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
