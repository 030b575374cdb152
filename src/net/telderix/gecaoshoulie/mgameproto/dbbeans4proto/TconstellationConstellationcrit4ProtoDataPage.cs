/*
 * Wraps one crit bonus batch with a total count, page size and page number so a response can
 * deliver a single page of entries. protobuf-net writes the batch first as a nested message, then
 * the three integers as varints. Because every member is required, each is written even at zero.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"TconstellationConstellationcrit4ProtoDataPage")]
  public class TconstellationConstellationcrit4ProtoDataPage : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Stays null until a caller assigns a batch or deserializing fills it.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationcrit4ProtoArray _tconstellationConstellationcritArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tconstellationConstellationcritArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TconstellationConstellationcrit4ProtoArray tconstellationConstellationcritArray {
      get { return _tconstellationConstellationcritArray; }
      set { _tconstellationConstellationcritArray = value; }
    }
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    /// <summary>
    /// Marked required, so a page number of zero is still sent, costing two bytes: one for the key
    /// and one for the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
