/*
 * Carries one page of action-type results: a nested array object plus total count, page size and
 * page number. The three paging ints are marked IsRequired with no DefaultValue, so protobuf-net
 * always writes them, zero included, unlike the optional members of the item records.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name = @"TwebadminToperationactiontype4ProtoDataPage")]
  [Serializable]
  public class TwebadminToperationactiontype4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Starts null and nothing here assigns it, so callers must check it before reaching the item
    /// list.
    /// </summary>
    private TwebadminToperationactiontype4ProtoArray _twebadminToperationactiontypeArray = null;
    [ProtoMember(1, IsRequired = false, Name=@"twebadminToperationactiontypeArray", DataFormat = DataFormat.Default)]
    public TwebadminToperationactiontype4ProtoArray twebadminToperationactiontypeArray
    {
      get { return _twebadminToperationactiontypeArray; }
      set { _twebadminToperationactiontypeArray = value; }
    }

    private int _totalCount;
    [ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize;
    [ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    [ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = DataFormat.TwosComplement)]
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
