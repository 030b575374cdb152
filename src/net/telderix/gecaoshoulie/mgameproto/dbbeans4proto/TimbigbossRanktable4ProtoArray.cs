/*
 * Wraps a list of rank rows and two long time stamps in one protobuf-net message, so a whole table
 * is written or read in one call. The list is created with the object and has no setter.
 * protobuf-net adds rows to it on read, and callers add rows to it directly.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using ProtoBuf;
using System.Collections.Generic;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimbigbossRanktable4ProtoArray")]
  public class TimbigbossRanktable4ProtoArray : global::ProtoBuf.IExtensible {
    public TimbigbossRanktable4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }

    /// <summary>
    /// Because the list is created at construction and cannot be replaced, it is never null. Each
    /// row is written as its own length-prefixed entry under tag 2, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossRanktable4Proto> _timbigbossRanktableItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossRanktable4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"timbigbossRanktableItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TimbigbossRanktable4Proto> timbigbossRanktableItems {
      get { return _timbigbossRanktableItems; }
    }
  
    /// <summary>
    /// lastUpdatedTime (tag 8) and lastUpdateTime (tag 1) are separate fields, so setting one
    /// leaves the other unchanged. Each is skipped on write while it is 0.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}

#endregion
#pragma warning restore 1591, 0612
