/*
 * Groups many TblskillSkillfc4Proto rows in one message, next to two long time values. The rows
 * are written as repeated tag 2 entries, one nested message per item, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillSkillfc4ProtoArray")]
public class TblskillSkillfc4ProtoArray : global::ProtoBuf.IExtensible
{
	public TblskillSkillfc4ProtoArray() {}
	
	private long _lastUpdateTime = default(long);
	[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(long))]
	public long lastUpdateTime
	{
		get { return _lastUpdateTime; }
		set { _lastUpdateTime = value; }
	}
	/// <summary>
	/// Created with the object and given no setter, so it is never null. The serializer and callers
	/// add to this same instance, and an empty list writes no tag 2 entries.
	/// </summary>
	private readonly global::System.Collections.Generic.List<TblskillSkillfc4Proto> _tblskillSkillfcItems = new global::System.Collections.Generic.List<TblskillSkillfc4Proto>();
	[global::ProtoBuf.ProtoMember(2, Name=@"tblskillSkillfcItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<TblskillSkillfc4Proto> tblskillSkillfcItems
	{
		get { return _tblskillSkillfcItems; }
	}
	
	private long _lastUpdatedTime = default(long);
	/// <summary>
	/// Tag 8 is its own field, apart from lastUpdateTime at tag 1; setting one never changes the
	/// other.
	/// </summary>
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(long))]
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
