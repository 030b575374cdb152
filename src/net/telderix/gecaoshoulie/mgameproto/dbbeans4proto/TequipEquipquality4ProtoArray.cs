/*
 * Wraps a list of TequipEquipquality4Proto records under tag 2, together with two independent long
 * fields, as a protobuf-net message. Both longs use default 0, so an unset value is omitted from
 * the wire.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipEquipquality4ProtoArray")]
  public class TequipEquipquality4ProtoArray : global::ProtoBuf.IExtensible {
    public TequipEquipquality4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is created once and exposed without a setter. protobuf-net deserializes each item
    /// under tag 2 as a length-prefixed embedded message and appends it to this list. Merging into
    /// an instance that already has items therefore adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipEquipquality4Proto> _tequipEquipqualityItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipEquipquality4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tequipEquipqualityItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TequipEquipquality4Proto> tequipEquipqualityItems {
      get { return _tequipEquipqualityItems; }
    }
  
    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// lastUpdatedTime (tag 8) is a separate field from lastUpdateTime (tag 1). Neither is derived
    /// from the other or from the items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
