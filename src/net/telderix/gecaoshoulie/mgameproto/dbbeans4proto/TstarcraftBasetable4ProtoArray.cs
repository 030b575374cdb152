/*
 * Groups rows of the event table into one object, along with two long timestamps on tags 1 and 8.
 * The row list is created with the object and exposed only through a getter, so callers fill it in
 * place and it is never null. The extension hook at the end keeps fields with unknown tags across
 * a read and a re-write.
 */
using System;
using System.Collections.Generic;
namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::ProtoBuf.ProtoContract(Name=@"TstarcraftBasetable4ProtoArray")]
  [global::System.Serializable]
  public partial class TstarcraftBasetable4ProtoArray : global::ProtoBuf.IExtensible {
    public TstarcraftBasetable4ProtoArray() {}

    /// <summary>
    /// lastUpdateTime and lastUpdatedTime are separate fields with separate tags; setting one
    /// leaves the other unchanged.
    /// </summary>
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Readonly and without a setter: to swap the rows, Clear this list and refill it rather than
    /// replacing it; a new object starts with an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftBasetable4Proto> _tstarcraftBasetableItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftBasetable4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tstarcraftBasetableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TstarcraftBasetable4Proto> tstarcraftBasetableItems {
      get { return _tstarcraftBasetableItems; }
    }

    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
