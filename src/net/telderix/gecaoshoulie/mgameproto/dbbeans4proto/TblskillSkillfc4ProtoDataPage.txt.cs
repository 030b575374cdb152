/*
 * Wraps one TblskillSkillfc4ProtoArray with the paging values totalCount, pageSize and pageNo. All
 * four members are required tags 1 to 4. They are only stored here, never computed or checked
 * against each other, so keeping them consistent is up to whoever fills the page.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
 [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TblskillSkillfc4ProtoDataPage")]
public class TblskillSkillfc4ProtoDataPage : global::ProtoBuf.IExtensible
{
	public TblskillSkillfc4ProtoDataPage() {}

	/// <summary>
	/// Not set by the constructor, so it stays null until it is assigned or read from a message.
	/// </summary>
	private TblskillSkillfc4ProtoArray _tblskillSkillfcArray;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tblskillSkillfcArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public TblskillSkillfc4ProtoArray tblskillSkillfcArray
	{
		get { return _tblskillSkillfcArray; }
		set { _tblskillSkillfcArray = value; }
	}
	private int _totalCount;
	/// <summary>
	/// Because it is required, this value is written even when it is 0, as are pageSize and pageNo.
	/// </summary>
	[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int totalCount
	{
		get { return _totalCount; }
		set { _totalCount = value; }
	}
	private int _pageSize;
	[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int pageSize
	{
		get { return _pageSize; }
		set { _pageSize = value; }
	}
	private int _pageNo;
	[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int pageNo
	{
		get { return _pageNo; }
		set { _pageNo = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
	  { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
