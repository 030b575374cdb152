/*
 * Holds one trap group as a protobuf-net message with an id, a name, three integer lists, two
 * float timings, and the shared added, updated and deleted markers. protobuf-net maps each
 * property by its tag number, so the tags define the wire format, not the names or member order.
 * Fields this class does not know are kept through the IExtensible hook, so they survive being
 * sent on again.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TrankedgameTrapgroup4Proto")]
	public class TrankedgameTrapgroup4Proto : global::ProtoBuf.IExtensible
	{
		public TrankedgameTrapgroup4Proto() {}
		
		private int _id;
		/// <summary>
		/// Required, so id is always written, even when it is 0. Under TwosComplement a negative id
		/// costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _groupname = string.Empty;
		/// <summary>
		/// Optional with an empty default, so an empty name is left off the wire and reads back as
		/// empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"groupname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string groupname
		{
			get { return _groupname; }
			set { _groupname = value; }
		}
		/// <summary>
		/// The list is getter-only and created once, so deserializing appends into it rather than
		/// replacing it. Reading into an object that was used before adds to its old entries. The
		/// list is not packed, so each value carries its own tag. ZigZag keeps small negatives
		/// short: -1 encodes as 1 and 1 as 2, one byte each.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _traps = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"traps", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> traps
		{
			get { return _traps; }
		}
  
		/// <summary>
		/// This list is kept apart from traps and trapdurations, and nothing here ties their
		/// lengths or order together. Any matching of entries by index rests on the code that fills
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _trapdelays = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"trapdelays", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> trapdelays
		{
			get { return _trapdelays; }
		}
  
		private readonly global::System.Collections.Generic.List<int> _trapdurations = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"trapdurations", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public global::System.Collections.Generic.List<int> trapdurations
		{
			get { return _trapdurations; }
		}
  
		private float _groupduation = default(float);
		/// <summary>
		/// FixedSize writes the float as four bytes. A value of 0 equals the default and is
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"groupduation", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float groupduation
		{
			get { return _groupduation; }
			set { _groupduation = value; }
		}
		private float _yujingshijian = default(float);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"yujingshijian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float yujingshijian
		{
			get { return _yujingshijian; }
			set { _yujingshijian = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tags 189 to 191 are also used by the reward record. Because they are above 15, each
		/// needs a two-byte key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"added_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"lastupdated_time_long", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"del_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// GetExtensionObject creates this lazily when createIfMissing is true, and it holds
		/// unknown fields read from the wire.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
