/*
 * Bundles a list of shop messages with two timestamps into one protobuf-net message, so a whole
 * set of shops travels in a single payload. Each list entry is written in list order as a
 * length-prefixed nested message under field 2.
 */
#pragma warning disable 1591, 0612, 3021
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TshopShop4ProtoArray")]
  public class TshopShop4ProtoArray : global::ProtoBuf.IExtensible {
    public TshopShop4ProtoArray() {}
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so deserializing into an existing instance appends
    /// to the entries already there. An empty list contributes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopShop4Proto> _tshopShopItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopShop4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tshopShopItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TshopShop4Proto> tshopShopItems
    {
      get { return _tshopShopItems; }
    }

    /// <summary>
    /// This is field 8, separate from lastUpdateTime on field 1. Both are plain varints: they are
    /// skipped when 0 and cost ten bytes when negative.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

#pragma warning restore 1591, 0612, 3021
