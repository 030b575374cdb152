/*
 * Wraps one compound batch with paging numbers so a response can carry a single page of results.
 * All four members are marked required, so protobuf-net writes each of them even when it holds
 * zero. The batch goes out as a nested length-prefixed message under tag 1.
 */
using System;
using ProtoBuf;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"TcompoundCompound4ProtoDataPage")]
  public class TcompoundCompound4ProtoDataPage : global::ProtoBuf.IExtensible {
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompoundCompound4ProtoArray _tcompoundCompoundArray;
    /// <summary>
    /// Not created by the constructor, so it stays null until it is assigned or read from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tcompoundCompoundArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompoundCompound4ProtoArray tcompoundCompoundArray {
      get { return _tcompoundCompoundArray; }
      set { _tcompoundCompoundArray = value; }
    }
    private int _totalCount;
    /// <summary>
    /// Encoded as a varint: a count of 45 fits in one byte after its key, while any negative value
    /// takes ten bytes.
    /// </summary>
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
