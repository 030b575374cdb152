/*
 * Holds a batch of records in one list, together with two timestamp fields, for exchange through
 * protobuf-net under the contract name shown. Callers fill the list in place. The page type in
 * this document carries this object as its first field.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
	
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TmusicVolume4ProtoArray")]
  public partial class TmusicVolume4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    /// <summary>
    /// The field is readonly and exposed only by a getter, so one list lives as long as the object.
    /// Callers add or clear items; they cannot assign a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TmusicVolume4Proto> _tmusicVolumeItems = new global::System.Collections.Generic.List<TmusicVolume4Proto>();
    /// <summary>
    /// Field numbers are the wire identity shared with the server. With IsRequired false and
    /// DefaultValue 0, a zero timestamp is left out and reads back as zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"tmusicVolumeItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TmusicVolume4Proto> tmusicVolumeItems
    {
      get { return _tmusicVolumeItems; }
    }
  
    /// <summary>
    /// Tag 8 must match the peer's schema. Renumbering it would break decoding of messages in
    /// either direction.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// protobuf-net creates this lazily, only when asked with createIfMissing true. It keeps fields
    /// whose tags this class doesn't declare, so they survive a read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
