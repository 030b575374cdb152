/*
 * Bundles many attenuation entries into one message with two timestamps, so a whole configuration
 * set travels as a single payload. Each item is written as a length-prefixed embedded message
 * under tag 2 and keeps its own store of undeclared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TmineAttrattenuation4ProtoArray")]
	public partial class TmineAttrattenuation4ProtoArray : IExtensible
	{
		public TmineAttrattenuation4ProtoArray() {}
		
		/// <summary>
		/// Tag 1 and tag 8 are separate fields, and nothing here copies one into the other, so a
		/// reader relies on whichever one the sender fills.
		/// </summary>
		private long _lastUpdateTime = default(long);
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		/// <summary>
		/// Read-only, so deserializing appends; an empty list writes nothing and reads back as
		/// empty, never null.
		/// </summary>
		private readonly List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAttrattenuation4Proto> _tmineAttrattenuationItems = new List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAttrattenuation4Proto>();
		[ProtoMember(2, Name=@"tmineAttrattenuationItems", DataFormat = DataFormat.Default)]
		public List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TmineAttrattenuation4Proto> tmineAttrattenuationItems
		{
			get { return _tmineAttrattenuationItems; }
		}
  
		private long _lastUpdatedTime = default(long);
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		[System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
