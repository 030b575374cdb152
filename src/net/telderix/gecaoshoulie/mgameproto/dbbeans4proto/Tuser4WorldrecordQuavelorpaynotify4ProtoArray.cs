/*
 * Groups payment notification records into one list and carries two timestamps, lastUpdateTime as
 * member 1 and lastUpdatedTime as member 8, each left out of the output while it is 0.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"Tuser4WorldrecordQuavelorpaynotify4ProtoArray")]
	public class Tuser4WorldrecordQuavelorpaynotify4ProtoArray : IExtensible
	{
		public Tuser4WorldrecordQuavelorpaynotify4ProtoArray() {}
		
		/// <summary>
		/// The list is readonly and created with the object, so it is never null, and callers add
		/// or clear items on this one instance rather than replacing it.
		/// </summary>
		private readonly List<Tuser4WorldrecordQuavelorpaynotify4Proto> _tuser4WorldrecordQuavelorpaynotifyItems = new List<Tuser4WorldrecordQuavelorpaynotify4Proto>();
		private long _lastUpdateTime = default(long);
		private long _lastUpdatedTime = default(long);
		private IExtension extensionObject;

		/// <summary>
		/// Holds any unrecognized fields read for this contract so they survive being written back.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		
		
		[global::ProtoBuf.ProtoMember(2, Name=@"tuser4WorldrecordQuavelorpaynotifyItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Tuser4WorldrecordQuavelorpaynotify4Proto> tuser4WorldrecordQuavelorpaynotifyItems { get { return _tuser4WorldrecordQuavelorpaynotifyItems; } }
		

		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag), DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
	}
}
