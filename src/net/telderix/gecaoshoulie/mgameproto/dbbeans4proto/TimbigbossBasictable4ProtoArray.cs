/*
 * Defines a protobuf-net message that wraps a list of TimbigbossBasictable4Proto entries, with two
 * long stamps on tags 1 and 8 beside it. The list is created once and exposed through a getter
 * only. Deserialization therefore adds into it, and callers fill it in place rather than assigning
 * a new one. Tags that the contract does not declare are kept in the extension object, so they
 * survive a read and write.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBasictable4ProtoArray")]
  public class TimbigbossBasictable4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    /// <summary>
    /// Readonly and created up front, so the list is never null. An empty list writes no tag 2
    /// entries at all, and on reading it comes back empty, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TimbigbossBasictable4Proto> _timbigbossBasictableItems = new global::System.Collections.Generic.List<TimbigbossBasictable4Proto>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossBasictableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TimbigbossBasictable4Proto> timbigbossBasictableItems {
      get { return _timbigbossBasictableItems; }
    }
  
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
