/*
 * Wraps a list of TimbigbossBossattribute4Proto rows in one protobuf-net message, with two long
 * stamps on tags 1 and 8 beside the list on tag 2. Each row is written as a length-delimited
 * sub-message under tag 2, and a reader appends the rows back in wire order.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossBossattribute4ProtoArray")]
  public class TimbigbossBossattribute4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    /// <summary>
    /// Created with the object and readonly, so the list is never null. Deserializing into an
    /// existing instance adds to whatever the list already holds rather than clearing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TimbigbossBossattribute4Proto> _timbigbossBossattributeItems = new global::System.Collections.Generic.List<TimbigbossBossattribute4Proto>();
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossBossattributeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TimbigbossBossattribute4Proto> timbigbossBossattributeItems {
      get { return _timbigbossBossattributeItems; }
    }
  
    /// <summary>
    /// Zero is the default here, so a stamp of 0 is not written and reads back as 0, the same as an
    /// absent tag 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
