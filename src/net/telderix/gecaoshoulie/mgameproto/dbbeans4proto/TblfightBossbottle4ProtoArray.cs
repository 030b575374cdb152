/*
 * Wraps a list of TblfightBossbottle4Proto rows as repeated tag 2, next to two optional long
 * values at tags 1 and 8. The list is created once and has no setter, so protobuf-net adds decoded
 * rows to the existing list. Decoding into an instance that already holds rows appends to them
 * rather than replacing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name = "TblfightBossbottle4ProtoArray")]
	public class TblfightBossbottle4ProtoArray : IExtensible
	{
		private long _lastUpdateTime;
		private readonly List<TblfightBossbottle4Proto> _tblfightBossbottleItems = new List<TblfightBossbottle4Proto>();
		private long _lastUpdatedTime;
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}

		[ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}

		[ProtoMember(2, Name = @"tblfightBossbottleItems", DataFormat = DataFormat.Default)]
		public List<TblfightBossbottle4Proto> tblfightBossbottleItems
		{
			get { return _tblfightBossbottleItems; }
		}

		/// <summary>
		/// Tag 8 is a separate field from tag 1, and each keeps whatever value is assigned to it.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
	}
}
