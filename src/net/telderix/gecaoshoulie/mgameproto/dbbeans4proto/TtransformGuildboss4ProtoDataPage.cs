/*
 * Bundles a TtransformGuildboss4ProtoArray with total, page-size and page-number counts, giving
 * one object for a batch of guild-boss records and its paging state.
 */
using System;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformGuildboss4ProtoDataPage")]
  public class TtransformGuildboss4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TtransformGuildboss4ProtoDataPage() {}
    
    /// <summary>
    /// Has no initializer, so this is null until set; check it before reading
    /// ttransformGuildbossItems.
    /// </summary>
    private TtransformGuildboss4ProtoArray _ttransformGuildbossArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ttransformGuildbossArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TtransformGuildboss4ProtoArray ttransformGuildbossArray {
      get { return _ttransformGuildbossArray; }
      set { _ttransformGuildbossArray = value; }
    }
  
    private int _totalCount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalCount {
      get { return _totalCount; }
      set { _totalCount = value; }
    }
    private int _pageSize;
    /// <summary>
    /// Required like totalCount and pageNo, so it goes on the wire even when 0. Values are stored
    /// as given, negative ones included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageSize {
      get { return _pageSize; }
      set { _pageSize = value; }
    }
    private int _pageNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pageNo {
      get { return _pageNo; }
      set { _pageNo = value; }
    }
    /// <summary>
    /// Keeps fields with undeclared tags so protobuf-net can write them back after reading.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
