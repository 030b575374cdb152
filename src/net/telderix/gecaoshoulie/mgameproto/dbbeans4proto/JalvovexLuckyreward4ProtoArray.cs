/*
 * Carries one batch of lucky-reward tiers as a protobuf-net message, with the same shape as the
 * arena settings batch: a list of JalvovexLuckyreward4Proto items and two time stamps under field
 * numbers 1 and 8. The list is created with the object and is only filled, never swapped out.
 */
using System;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

using System.Collections.Generic;
using ProtoBuf;
using Object=System.Object;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
	[global::System.Serializable, ProtoContract(Name=@"JalvovexLuckyreward4ProtoArray")]
	public class JalvovexLuckyreward4ProtoArray : IExtensible
	{
		public JalvovexLuckyreward4ProtoArray(){}
		
		private long _lastUpdateTime = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// With no setter, protobuf-net adds decoded items to this existing list. Each tier is
		/// written as a length-delimited nested message under field 2, and an empty list writes
		/// nothing and decodes back as an empty list, not null.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexLuckyreward4Proto> _jalvovexLuckyrewardItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexLuckyreward4Proto>();
		[global::ProtoBuf.ProtoMember(2, Name=@"jalvovexLuckyrewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.JalvovexLuckyreward4Proto> jalvovexLuckyrewardItems
		{
			get { return _jalvovexLuckyrewardItems; }
		}
  
		/// <summary>
		/// Stored apart from lastUpdateTime; nothing here ties the two together or copies one into
		/// the other.
		/// </summary>
		private long _lastUpdatedTime = default(long);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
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
