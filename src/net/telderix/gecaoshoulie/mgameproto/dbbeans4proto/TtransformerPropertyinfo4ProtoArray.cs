/*
 * Wraps a list of transformer property records in one protobuf-net message, together with two long
 * timestamps. Items are written as repeated length-prefixed sub-messages under tag 2. On reading,
 * they are added to the list created when the object was constructed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerPropertyinfo4ProtoArray")]
  public partial class TtransformerPropertyinfo4ProtoArray : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net builds the wrapper through this constructor, so the list exists before any item
    /// is read.
    /// </summary>
    public TtransformerPropertyinfo4ProtoArray() {}
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so the serializer calls Add on this existing
    /// instance. Merging into an object that already holds items appends to them, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerPropertyinfo4Proto> _ttransformerPropertyinfoItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerPropertyinfo4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ttransformerPropertyinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerPropertyinfo4Proto> ttransformerPropertyinfoItems
    {
      get { return _ttransformerPropertyinfoItems; }
    }
  

    /// <summary>
    /// This is a separate tag 8 from lastUpdateTime on tag 1. Each is read and written on its own,
    /// and 0 is omitted.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
