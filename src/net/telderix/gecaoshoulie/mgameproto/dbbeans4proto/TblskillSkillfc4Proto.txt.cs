/*
 * Holds one row of the tblskill skill data as a protobuf-net contract: two int values, two long
 * time values and del_flag, each kept in a plain field behind a property and written under its tag
 * number. Objects start empty and are filled by setters or by the serializer. Nothing is checked
 * or derived here, and fields this contract does not declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillSkillfc4Proto")]
public class TblskillSkillfc4Proto : global::ProtoBuf.IExtensible
{
	public TblskillSkillfc4Proto() {}

	private int _jinengdengji;
	/// <summary>
	/// Tag 1 is required, so it is written even when 0. The other members are written only when
	/// they differ from their default of 0, and a missing one reads back as 0.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"jinengdengji", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int jinengdengji
	{
		get { return _jinengdengji; }
		set { _jinengdengji = value; }
	}
	private int _zhandouli = default(int);
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"zhandouli", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int zhandouli
	{
		get { return _zhandouli; }
		set { _zhandouli = value; }
	}
	private long _added_time_long = default(long);
	/// <summary>
	/// The tag, not the order in the class, identifies each value on the wire, so tags 189 to 191
	/// must stay as they are for older data to read back.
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
	/// Created on first request when createIfMissing is true; it keeps unknown fields from a read
	/// message so they are written out again.
	/// </summary>
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
