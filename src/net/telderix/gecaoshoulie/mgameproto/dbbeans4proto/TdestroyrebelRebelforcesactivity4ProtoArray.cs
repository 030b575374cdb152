/*
 * Bundles a list of TdestroyrebelRebelforcesactivity4Proto records with two long timestamps into
 * one protobuf message, which protobuf-net reads and writes through the ProtoMember attributes.
 * The list exists from construction and has no setter, so deserialization fills that same
 * instance. The extension object keeps fields this class does not declare.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = "TdestroyrebelRebelforcesactivity4ProtoArray")]
  [global::System.Serializable]
  public class TdestroyrebelRebelforcesactivity4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;
    private readonly global::System.Collections.Generic.List<TdestroyrebelRebelforcesactivity4Proto> _tdestroyrebelRebelforcesactivityItems = new global::System.Collections.Generic.List<TdestroyrebelRebelforcesactivity4Proto>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long lastUpdateTime
    {
      get => this._lastUpdateTime;
      set => this._lastUpdateTime = value;
    }

    /// <summary>
    /// Field 2 is repeated, and each item is written as a length-prefixed nested message. Reading
    /// into an instance that already holds items appends to them rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = "tdestroyrebelRebelforcesactivityItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TdestroyrebelRebelforcesactivity4Proto> tdestroyrebelRebelforcesactivityItems => this._tdestroyrebelRebelforcesactivityItems;

    /// <summary>
    /// Tag 8 leaves a gap after tag 2. The tag numbers, not the order of the properties, identify
    /// fields on the wire, so they must stay as they are.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long lastUpdatedTime
    {
      get => this._lastUpdatedTime;
      set => this._lastUpdatedTime = value;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }
}
