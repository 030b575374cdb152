/*
 * Carries one page of sub-action results: a nested array object alongside total count, page size
 * and page number. The paging ints are IsRequired with no DefaultValue, so protobuf-net writes
 * them every time, even at zero.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [ProtoContract(Name = @"TwebadminToperationsubaction4ProtoDataPage")]
  [Serializable]
  public class TwebadminToperationsubaction4ProtoDataPage : IExtensible
  {
    /// <summary>
    /// Starts null and no member here assigns it, so code reading a page must check it before
    /// walking its items.
    /// </summary>
    private TwebadminToperationsubaction4ProtoArray _twebadminToperationsubactionArray = null;
    [ProtoMember(1, IsRequired = false, Name=@"twebadminToperationsubactionArray", DataFormat = DataFormat.Default)]
    public TwebadminToperationsubaction4ProtoArray twebadminToperationsubactionArray
    {
      get { return _twebadminToperationsubactionArray; }
      set { _twebadminToperationsubactionArray = value; }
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
