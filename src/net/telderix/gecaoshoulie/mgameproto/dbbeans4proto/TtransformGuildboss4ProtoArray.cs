/*
 * Collects guild-boss transform records into a single list alongside two update-time values. A
 * TtransformGuildboss4ProtoDataPage carries one of these.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TtransformGuildboss4ProtoArray")]
  public class TtransformGuildboss4ProtoArray : global::ProtoBuf.IExtensible {
    public TtransformGuildboss4ProtoArray() {}
    
    private long _lastUpdateTime;
    /// <summary>
    /// Optional with default 0: a zero time is not written, and a reader leaves the field at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// Readonly and initialised here, so it is never null. The property has no setter, so contents
    /// change only through the List methods.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TtransformGuildboss4Proto> _ttransformGuildbossItems = new global::System.Collections.Generic.List<TtransformGuildboss4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"ttransformGuildbossItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TtransformGuildboss4Proto> ttransformGuildbossItems {
      get { return _ttransformGuildbossItems; }
    }
  
    private long _lastUpdatedTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the unknown-field store, creating it through the ref field only when createIfMissing
    /// is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
