/*
 * A player's titles: the mountTitleId, the list of TitleItem entries and a last-update stamp.
 * mountTitleId is a plain int with default 0.
 */
namespace net.telderix.gecaoshoulie.mgameproto.title {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerTitleInfo")]
  public partial class PlayerTitleInfo : global::ProtoBuf.IExtensible {
    private int _mountTitleId = default(int);
    /// <summary>
    /// Readonly and created with the object, so titles is never null, and a player with no titles
    /// shows an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TitleItem> _titles = new global::System.Collections.Generic.List<TitleItem>();
    private long _lastUpdatedTime = default(long);
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mountTitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mountTitleId
    {
      get { return _mountTitleId; }
      set { _mountTitleId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"titles", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TitleItem> titles
    {
      get { return _titles; }
    }
    /// <summary>
    /// Tag 99 with the varint wire type gives key (99 &lt;&lt; 3) | 0 = 792, which takes two bytes
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
