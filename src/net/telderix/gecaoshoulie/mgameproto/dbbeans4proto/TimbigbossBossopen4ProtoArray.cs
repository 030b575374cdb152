/*
 * Bundles a list of TimbigbossBossopen4Proto records with two long timestamps into one
 * protobuf-net message, the type held by TimbigbossBossopen4ProtoDataPage. The list exists from
 * construction and has no setter. protobuf-net therefore fills it in place during deserialization,
 * and callers add or remove items through that same instance.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  [global::System.Serializable, ProtoContract(Name=@"TimbigbossBossopen4ProtoArray")]
  public class TimbigbossBossopen4ProtoArray : global::ProtoBuf.IExtensible {
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
	
    /// <summary>
    /// readonly keeps the list reference fixed. Each element is encoded as its own tag 2 entry, so
    /// an empty list writes nothing, and deserializing into an existing instance appends to the
    /// items already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossopen4Proto> _timbigbossBossopenItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossopen4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossBossopenItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossBossopen4Proto> timbigbossBossopenItems
    {
      get { return _timbigbossBossopenItems; }
    }
  
    private long _lastUpdatedTime;
    /// <summary>
    /// Tag 8 is separate from tag 1 although both are optional longs, and a zero in either is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown tags are kept here and re-emitted on serialization; the extension object is made
    /// only when createIfMissing asks for it.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    public TimbigbossBossopen4ProtoArray() {}
    

  }
  
}
