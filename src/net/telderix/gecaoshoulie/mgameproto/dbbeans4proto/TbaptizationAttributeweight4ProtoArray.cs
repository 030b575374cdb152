/*
 * Collects weight entries into one repeated field alongside two separately tagged time values.
 * protobuf-net fills the list in place when reading, and the DataPage message embeds this type as
 * its payload.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	[Serializable, ProtoContract(Name = @"TbaptizationAttributeweight4ProtoArray")]
	public class TbaptizationAttributeweight4ProtoArray : IExtensible
	{
		private long _lastUpdateTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so deserialization adds entries to this same
		/// instance; an empty list writes nothing.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationAttributeweight4Proto> _tbaptizationAttributeweightItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationAttributeweight4Proto>();
		/// <summary>
		/// Each entry goes out as its own length-prefixed sub-message under tag 2, not as a packed
		/// block.
		/// </summary>
		[ProtoMember(2, Name = @"tbaptizationAttributeweightItems", DataFormat = DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TbaptizationAttributeweight4Proto> tbaptizationAttributeweightItems
		{
			get { return _tbaptizationAttributeweightItems; }
		}		private long _lastUpdatedTime = default(long);
		/// <summary>
		/// lastUpdatedTime uses tag 8 and is independent of lastUpdateTime at tag 1; neither is set
		/// from the other here.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
