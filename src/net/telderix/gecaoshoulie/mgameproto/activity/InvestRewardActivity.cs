/*
 * Two protobuf-net contracts live here. InvestRewardActivity bundles configuration rows with the
 * player's purchase and pickup state, and InvestRewardActivityFetchObject carries a type code and
 * a fight-value figure. Scalars are written as varints only when they differ from zero, so an
 * absent field and a zero field read back identically. The lists are created once and have no
 * setters, so the serializer fills the existing instances, and a merge into a populated object
 * appends rather than replaces.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.activity
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvestRewardActivity")]
	public class InvestRewardActivity : global::ProtoBuf.IExtensible
	{
		private long _lastUpdatedTime;
		/// <summary>
		/// Field 1 is a plain varint: a value of 300 is written as tag byte 0x08 followed by 0xAC
		/// 0x02, while 0 is skipped because of the DefaultValue.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private int _activitySeq;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"activitySeq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitySeq
		{
			get { return _activitySeq; }
			set { _activitySeq = value; }
		}

		/// <summary>
		/// Readonly, so the reference never changes and is never null; code that reuses an instance
		/// must call Clear on it, since it cannot be reassigned.
		/// </summary>
		private readonly List<TinvestrewardInvestreward4Proto> _configArray = new List<TinvestrewardInvestreward4Proto>();
		[global::ProtoBuf.ProtoMember(3, Name = @"configArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TinvestrewardInvestreward4Proto> configArray
		{
			get { return _configArray; }
		}

		/// <summary>
		/// Stored as an int, not a bool, so any nonzero value is written to the wire as is.
		/// </summary>
		private int _isBuyed;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isBuyed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isBuyed
		{
			get { return _isBuyed; }
			set { _isBuyed = value; }
		}

		private int _isPickUpedMecha;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isPickUpedMecha", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isPickUpedMecha
		{
			get { return _isPickUpedMecha; }
			set { _isPickUpedMecha = value; }
		}

		/// <summary>
		/// Repeated and not packed, so each element carries its own tag: [7, 9] is written as 0x30
		/// 0x07 0x30 0x09.
		/// </summary>
		private readonly List<int> _pickUpedReward = new List<int>();
		[global::ProtoBuf.ProtoMember(6, Name = @"pickUpedReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> pickUpedReward
		{
			get { return _pickUpedReward; }
		}

		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// This explicit implementation is reachable only through an IExtensible reference. The ref
		/// argument lets protobuf-net create the extension buffer on first demand and keep field
		/// numbers this class does not declare, so they are written back on the next serialize.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InvestRewardActivityFetchObject")]
	public class InvestRewardActivityFetchObject : global::ProtoBuf.IExtensible
	{
		private int _type;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// A negative value costs ten bytes under TwosComplement because it is sign-extended to 64
		/// bits.
		/// </summary>
		private int _pickUpFightValue;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pickUpFightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pickUpFightValue
		{
			get { return _pickUpFightValue; }
			set { _pickUpFightValue = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
