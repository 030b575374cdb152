/*
 * Has the same shape as the other batch type here, but holds TnewerrewardNewerintegral4Proto rows:
 * a read-only list plus two timestamp fields at tags 1 and 8, serialized with protobuf-net. The
 * page type in this document wraps it as field 1.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TnewerrewardNewerintegral4ProtoArray")]
  public partial class TnewerrewardNewerintegral4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    /// <summary>
    /// The field is readonly with a getter only, so the list instance never changes. Callers
    /// populate it with Add or clear it, but cannot replace it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TnewerrewardNewerintegral4Proto> _tnewerrewardNewerintegralItems = new global::System.Collections.Generic.List<TnewerrewardNewerintegral4Proto>();
    /// <summary>
    /// With IsRequired false and DefaultValue 0, a zero timestamp is omitted and reads back as
    /// zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"tnewerrewardNewerintegralItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TnewerrewardNewerintegral4Proto> tnewerrewardNewerintegralItems
    {
      get { return _tnewerrewardNewerintegralItems; }
    }
  
    /// <summary>
    /// This field is declared after the list, but the order does not matter to protobuf-net, which
    /// goes by tag 8 on the property below.
    /// </summary>
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Created lazily when protobuf-net asks with createIfMissing true. It keeps fields this class
    /// does not declare across a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
