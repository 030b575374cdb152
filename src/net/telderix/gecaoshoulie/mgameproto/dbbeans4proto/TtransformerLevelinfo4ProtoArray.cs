#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformerLevelinfo4ProtoArray")]
  public class TtransformerLevelinfo4ProtoArray : global::ProtoBuf.IExtensible
    {

    public TtransformerLevelinfo4ProtoArray() { }
    
    /// <summary>
    /// The list is readonly and created with the object, so it is never null and the property has
    /// no setter; protobuf-net fills it by adding items. Reading into an instance that already
    /// holds records appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerLevelinfo4Proto> _ttransformerLevelinfoItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerLevelinfo4Proto>();
    /// <summary>
    /// Each element is its own length-delimited record under tag 4, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"ttransformerLevelinfoItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TtransformerLevelinfo4Proto> ttransformerLevelinfoItems
    {
      get { return _ttransformerLevelinfoItems; }
    }
  
    /// <summary>
    /// Tag 1, a ZigZag long that is omitted when 0.
    /// </summary>
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// This is a separate value at tag 8, distinct from lastUpdateTime. The class keeps no link
    /// between the two.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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

#endregion
#pragma warning restore 1591, 0612, 3021
