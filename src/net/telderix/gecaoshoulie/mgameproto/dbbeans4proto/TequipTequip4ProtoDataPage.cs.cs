/*
 * Wraps one page of equipment results with its paging numbers. The entries travel inside an
 * embedded TequipTequip4ProtoArray on tag 1, alongside totalCount, pageSize and pageNo.
 */
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipTequip4ProtoDataPage")]
public class TequipTequip4ProtoDataPage : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Starts as null, so a page built in code has no entry list until one is assigned, and code
    /// reading tequipTequipArray on a fresh instance must check for null.
    /// </summary>
    private TequipTequip4ProtoArray _tequipTequipArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"tequipTequipArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TequipTequip4ProtoArray tequipTequipArray
    {
        get { return _tequipTequipArray; }
        set { _tequipTequipArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// All four members are required, so each count is written even when it is 0.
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
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

}
