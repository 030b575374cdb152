/*
 * Holds one batch of compound records plus two long timestamps as a single protobuf message, which
 * the page wrapper nests as its first field. protobuf-net fills the scalar fields through their
 * setters and appends decoded records to the list through its getter. Tags this class does not
 * declare are kept in the extension object, so they survive a re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"TcompoundCompound4ProtoArray")]
  public class TcompoundCompound4ProtoArray : global::ProtoBuf.IExtensible {
    private long _lastUpdateTime;
    /// <summary>
    /// Created with the object and readonly, so it is never null. protobuf-net adds decoded items
    /// to this same instance, so reading into a reused object keeps its earlier items.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompoundCompound4Proto> _tcompoundCompoundItems = new global::System.Collections.Generic.List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompoundCompound4Proto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name = @"tcompoundCompoundItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcompoundCompound4Proto> tcompoundCompoundItems {
      get { return _tcompoundCompoundItems; }
    }

    private long _lastUpdatedTime;
    /// <summary>
    /// A separate wire field from tag 1; setting one never changes the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
