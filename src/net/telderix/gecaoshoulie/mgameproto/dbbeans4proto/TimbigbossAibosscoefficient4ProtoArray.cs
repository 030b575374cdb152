/*
 * Wraps a list of per-boss coefficient records together with two long values, so many records
 * travel in one protobuf message. Each list element is written as a length-delimited submessage
 * under tag 2, once per item, and list order is kept. Unknown tags are held in the extension
 * object, the same way the record type handles them.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossAibosscoefficient4ProtoArray")]
  public partial class TimbigbossAibosscoefficient4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TimbigbossAibosscoefficient4ProtoArray() {}
    /// <summary>
    /// The list is read-only and created with the object, so it is never null. protobuf-net fills
    /// it by adding items, so deserializing into an instance that already holds items appends to
    /// them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossAibosscoefficient4Proto> _timbigbossAibosscoefficientItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossAibosscoefficient4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossAibosscoefficientItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossAibosscoefficient4Proto> timbigbossAibosscoefficientItems
    {
      get { return _timbigbossAibosscoefficientItems; }
    }
  
    /// <summary>
    /// Tag 1 and the field below at tag 8 are separate values with nearly the same name. Nothing
    /// here copies one into the other, so each has to be set on its own.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
