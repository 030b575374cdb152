/*
 * Uses the same page shape as the banned-record page, but for schedule rows: a nullable array
 * reference plus totalCount, pageSize and pageNo, the three ints always written as fields 2, 3 and
 * 4.
 */
using System;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = @"TwebadminToperationactionschedule4ProtoDataPage")]
  [Serializable]
  public class TwebadminToperationactionschedule4ProtoDataPage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null until a caller assigns it, so check it before reading
    /// twebadminToperationactionscheduleItems through it.
    /// </summary>
    private TwebadminToperationactionschedule4ProtoArray _twebadminToperationactionscheduleArray = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"twebadminToperationactionscheduleArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TwebadminToperationactionschedule4ProtoArray twebadminToperationactionscheduleArray
    {
      get { return _twebadminToperationactionscheduleArray; }
      set { _twebadminToperationactionscheduleArray = value; }
    }

    private int _totalCount;
    /// <summary>
    /// Required, so this field is written even at 0; under TwosComplement a negative value such as
    /// -1 is encoded as a ten-byte varint.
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
    /// Each page instance has its own lazily created store, which keeps fields with undeclared
    /// numbers across a decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
