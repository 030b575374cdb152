/*
 * Collects crystal refund entries into one list message with two independent timestamps, and
 * serves as the payload of the crystal data page. The list is filled in place through a
 * getter-only property. The timestamps and the store for unknown wire fields are private fields
 * read by the properties and the extension hook.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrewardbackArmynuclei4ProtoArray")]
	public class TrewardbackArmynuclei4ProtoArray : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Allocated with the object and never reassigned, so readers can iterate without a null
		/// check and an empty list stands for no entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<TrewardbackArmynuclei4Proto> _trewardbackArmynucleiItems = new global::System.Collections.Generic.List<TrewardbackArmynuclei4Proto>();
		/// <summary>
		/// Tagged as field 1 with a zero default, so a value of 0 is omitted on write and yields 0
		/// on read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastUpdateTime
		{
			get { return _lastUpdateTime; }
			set { _lastUpdateTime = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"trewardbackArmynucleiItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<TrewardbackArmynuclei4Proto> trewardbackArmynucleiItems
		{
			get { return _trewardbackArmynucleiItems; }
		}
		/// <summary>
		/// A second timestamp on field 8, stored separately; updating lastUpdateTime does not touch
		/// it.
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
		/// Returns the extension store, building it only when createIfMissing is true, so unmapped
		/// fields are preserved on re-serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}

#pragma warning restore CS1591, CS0612, CS3021
