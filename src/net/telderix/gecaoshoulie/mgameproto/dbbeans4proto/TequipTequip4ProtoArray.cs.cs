/*
 * Bundles many equipment entries into one message. The list travels on tag 2 as repeated embedded
 * messages, with two separate long timestamps on tags 1 and 8 that are each written only when
 * non-zero.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto
{

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TequipTequip4ProtoArray")]
public class TequipTequip4ProtoArray : global::ProtoBuf.IExtensible
{
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
        get { return _lastUpdateTime; }
        set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills the existing instance when
    /// deserialising, and callers add or clear items rather than replace the list. It is never
    /// null, and an empty list writes nothing for tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TequipTequip4Proto> _tequipTequipItems = new global::System.Collections.Generic.List<TequipTequip4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tequipTequipItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TequipTequip4Proto> tequipTequipItems
    {
        get { return _tequipTequipItems; }
    }
  
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
