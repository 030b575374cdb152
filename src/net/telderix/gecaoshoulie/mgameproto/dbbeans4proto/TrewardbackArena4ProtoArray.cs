/*
 * Carries a list of arena refund entries and two timestamps as a protobuf-net message, and serves
 * as the payload of the arena data page. Callers fill the list in place through its getter. The
 * timestamps and any unknown wire fields sit in private fields that the properties and the
 * extension hook share.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackArena4ProtoArray")]
	public class TrewardbackArena4ProtoArray : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Created once and readonly, so the getter never returns null and an empty list means no
		/// entries; callers add to and clear this same instance rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TrewardbackArena4Proto> _trewardbackArenaItems = new global::System.Collections.Generic.List<TrewardbackArena4Proto>();
		/// <summary>
		/// Field 1 is a two's-complement varint; DefaultValue(0) lets protobuf-net leave it out
		/// when zero, so an absent field reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"trewardbackArenaItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TrewardbackArena4Proto> trewardbackArenaItems
		{
			get { return _trewardbackArenaItems; }
		}
		/// <summary>
		/// A separate timestamp on field 8; setting either time property leaves the other
		/// unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdatedTime
		{
			get { return _lastUpdatedTime; }
			set { _lastUpdatedTime = value; }
		}
		private long _lastUpdateTime;
		private long _lastUpdatedTime;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Creates the extension store on demand when createIfMissing is true, so fields that match
		/// no property survive a read and a re-write.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}

#pragma warning restore CS1591, CS0612, CS3021
