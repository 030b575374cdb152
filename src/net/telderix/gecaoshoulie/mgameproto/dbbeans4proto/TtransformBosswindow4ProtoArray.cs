/*
 * Groups boss-window transform records into one list alongside two update-time values.
 * TtransformBosswindow4ProtoDataPage holds an instance of this type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformBosswindow4ProtoArray")]
  public class TtransformBosswindow4ProtoArray : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the object before it reads the
    /// fields.
    /// </summary>
    public TtransformBosswindow4ProtoArray() {}
    
    private long _lastUpdateTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Created once and readonly, so the list is never null. There is no setter to swap it, so
    /// callers add, remove or clear items in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtransformBosswindow4Proto> _ttransformBosswindowItems = new global::System.Collections.Generic.List<TtransformBosswindow4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ttransformBosswindowItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtransformBosswindow4Proto> ttransformBosswindowItems {
      get { return _ttransformBosswindowItems; }
    }
  
    private long _lastUpdatedTime;
    /// <summary>
    /// Separate from lastUpdateTime at tag 1: each value is stored and encoded on its own, and a 0
    /// in either is omitted when writing.
    /// </summary>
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
