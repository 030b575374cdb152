/*
 * Holds one page of banned-record results: a reference to the record array plus three integer page
 * counters, which protobuf-net always writes as fields 2, 3 and 4.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = @"TwebadminTbannedrecord4ProtoDataPage")]
  [Serializable]
  public class TwebadminTbannedrecord4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null until a caller assigns an array, so code that reads rows through this page must
    /// check for null first.
    /// </summary>
    private TwebadminTbannedrecord4ProtoArray _twebadminTbannedrecordArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"twebadminTbannedrecordArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TwebadminTbannedrecord4ProtoArray twebadminTbannedrecordArray
    {
      get { return _twebadminTbannedrecordArray; }
      set { _twebadminTbannedrecordArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0, so a count of zero still
    /// reaches the reader; TwosComplement stores it as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount
    {
      get { return _totalCount; }
      set { _totalCount = value; }
    }

    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize
    {
      get { return _pageSize; }
      set { _pageSize = value; }
    }

    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo
    {
      get { return _pageNo; }
      set { _pageNo = value; }
    }

    /// <summary>
    /// Keeps fields whose numbers this class does not declare, so a decoded message that is written
    /// again keeps them; Extensible creates the store only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
