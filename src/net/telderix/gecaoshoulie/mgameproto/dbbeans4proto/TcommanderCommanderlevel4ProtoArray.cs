/*
 * Bundles a list of the commander level records with two long timestamps into one protobuf-net
 * message. Each item is a nested message under tag 2, written length-prefixed. The list is
 * get-only, so reading fills the existing list. Unknown tags go to the extension object, as in the
 * record type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name=@"TcommanderCommanderlevel4ProtoArray")]
	public class TcommanderCommanderlevel4ProtoArray : IExtensible
	{
		
		private long _lastUpdateTime = default(long);
		private readonly List<TcommanderCommanderlevel4Proto> _tcommanderCommanderlevelItems = new List<TcommanderCommanderlevel4Proto>();
		private long _lastUpdatedTime = default(long);
		private IExtension extensionObject;
		public TcommanderCommanderlevel4ProtoArray() {}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		
		[DefaultValue(default(long))]
		[ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = DataFormat.TwosComplement)]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		
		[ProtoMember(2, Name=@"tcommanderCommanderlevelItems", DataFormat = DataFormat.Default)]
		public List<TcommanderCommanderlevel4Proto> tcommanderCommanderlevelItems
		{
			get { return _tcommanderCommanderlevelItems; }
		}
	
		/// <summary>
		/// lastUpdatedTime (tag 8) is a separate field from lastUpdateTime (tag 1). Setting one
		/// leaves the other unchanged, and each is omitted when it is zero.
		/// </summary>
		[DefaultValue(default(long))]
		[ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = DataFormat.TwosComplement)]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
	}
	
}
