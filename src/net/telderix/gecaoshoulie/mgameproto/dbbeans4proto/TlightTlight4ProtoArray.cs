/*
 * Groups many TlightTlight4Proto records into one protobuf-net message alongside two long
 * timestamps, so a whole set can be encoded as a unit and embedded in TlightTlight4ProtoDataPage.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTlight4ProtoArray")]
  public class TlightTlight4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TlightTlight4ProtoArray() {}

    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net adds each decoded record to this
    /// existing list. Deserializing into an instance that already holds items appends to them
    /// rather than replacing them. Each record is written as its own length-delimited field 2
    /// entry, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4Proto> _tlightTlightItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tlightTlightItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTlight4Proto> tlightTlightItems
    {
      get { return _tlightTlightItems; }
    }

    private long _lastUpdatedTime = default(long);
    /// <summary>
    /// This field is separate from lastUpdateTime at field 1. The two are distinct wire fields,
    /// each read, written and left at 0 independently. A 0 value is not written.
    /// </summary>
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
