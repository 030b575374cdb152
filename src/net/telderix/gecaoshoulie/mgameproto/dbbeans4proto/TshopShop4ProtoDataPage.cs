/*
 * Pairs one shop array with totalCount, pageSize and pageNo in a single protobuf-net message.
 * Nothing here computes or checks these numbers against the array. They reach the reader exactly
 * as the builder set them.
 */
#pragma warning disable 1591, 0612, 3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopShop4ProtoDataPage")]
  public class TshopShop4ProtoDataPage : global::ProtoBuf.IExtensible {
    public TshopShop4ProtoDataPage() {}

    /// <summary>
    /// Starts as null, so a page built without assigning it holds no array at all.
    /// </summary>
    private global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopShop4ProtoArray _tshopShopArray;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tshopShopArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopShop4ProtoArray tshopShopArray
    {
      get { return _tshopShopArray; }
      set { _tshopShopArray = value; }
    }
    /// <summary>
    /// IsRequired with no DefaultValue makes protobuf-net write totalCount, pageSize and pageNo
    /// every time. Each of them appears on the wire even when its value is 0.
    /// </summary>
    private int _totalCount;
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

#pragma warning restore 1591, 0612, 3021
