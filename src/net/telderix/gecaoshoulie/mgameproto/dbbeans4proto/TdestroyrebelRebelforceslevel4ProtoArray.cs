/*
 * Same shape as the activity array, but for TdestroyrebelRebelforceslevel4Proto records: one
 * repeated field of nested messages, plus lastUpdateTime at tag 1 and lastUpdatedTime at tag 8.
 * The list is built once with the object and exposed only through a getter, so protobuf-net adds
 * decoded items into it and it is never null.
 */
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{
  [global::ProtoBuf.ProtoContract(Name = "TdestroyrebelRebelforceslevel4ProtoArray")]
  [global::System.Serializable]
  public class TdestroyrebelRebelforceslevel4ProtoArray : global::ProtoBuf.IExtensible
  {
    private long _lastUpdateTime;
    private long _lastUpdatedTime;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Readonly, so callers change the contents through the property's list, for example with Add
    /// or Clear, and can never swap in a different list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforceslevel4Proto> _tdestroyrebelRebelforceslevelItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforceslevel4Proto>();

    /// <summary>
    /// Zero is the default and is left out of the output, so an unset time and a zero time read
    /// back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public long lastUpdateTime
    {
      get => this._lastUpdateTime;
      set => this._lastUpdateTime = value;
    }

    [global::ProtoBuf.ProtoMember(2, Name = "tdestroyrebelRebelforceslevelItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TdestroyrebelRebelforceslevel4Proto> tdestroyrebelRebelforceslevelItems => this._tdestroyrebelRebelforceslevelItems;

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
