/*
 * Holds one weight entry per colour type as a protobuf-net message, with a value, two time stamps
 * and a deletion flag. The Array type gathers these entries, and the DataPage type wraps that list
 * with paging numbers. No logic runs beyond get and set: protobuf-net reads and writes the backing
 * fields through the tagged properties.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
	[Serializable, ProtoContract(Name = @"TbaptizationAttributeweight4Proto")]
	public class TbaptizationAttributeweight4Proto : IExtensible
	{
		private int _colorType;
		/// <summary>
		/// IsRequired makes colorType always written, so a colour type of 0 still appears on the
		/// wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"colorType", DataFormat = DataFormat.TwosComplement)]
		public int colorType
		{
			get { return _colorType; }
			set { _colorType = value; }
		}
		private int _value = default(int);
		/// <summary>
		/// With DefaultValue 0, a value of 0 is left out when writing and comes back as 0 on
		/// reading.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement)]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}
		private long _added_time_long = default(long);
		/// <summary>
		/// Tags 189 to 191 are above 15, so each field key takes two bytes instead of one.
		/// </summary>
		[ProtoMember(189, IsRequired = false, Name = @"added_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long added_time_long
		{
			get { return _added_time_long; }
			set { _added_time_long = value; }
		}
		private long _lastupdated_time_long = default(long);
		[ProtoMember(190, IsRequired = false, Name = @"lastupdated_time_long", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long lastupdated_time_long
		{
			get { return _lastupdated_time_long; }
			set { _lastupdated_time_long = value; }
		}
		private int _del_flag = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(191, IsRequired = false, Name = @"del_flag", DataFormat = DataFormat.TwosComplement)]
		public int del_flag
		{
			get { return _del_flag; }
			set { _del_flag = value; }
		}
		/// <summary>
		/// Keeps fields this class has no member for, so they survive a read followed by a rewrite.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
