/*
 * Bundles a list of ToperateactivityPreposition4Proto records with two time stamps and is carried
 * as field 1 of the matching page type. It follows the new-server array message field for field,
 * so the same wire rules apply: zero time stamps are omitted, and items are appended to the
 * existing list on read.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ToperateactivityPreposition4ProtoArray")]
  public class ToperateactivityPreposition4ProtoArray : global::ProtoBuf.IExtensible {
    public ToperateactivityPreposition4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Each record is one length-prefixed field 2. Because the property has no setter, callers
    /// reuse this list and must clear it before refilling a reused object.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4Proto> _toperateactivityPrepositionItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name="toperateactivityPrepositionItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.ToperateactivityPreposition4Proto> toperateactivityPrepositionItems {
      get { return _toperateactivityPrepositionItems; }
    }
    
    /// <summary>
    /// Field 8 is independent of field 1, and nothing here keeps the two time stamps in step.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
