/*
 * Collects TlightTmodelinpvedialog4Proto records into one protobuf-net message together with two
 * long timestamps. This lets the whole set be encoded as a unit and nested inside
 * TlightTmodelinpvedialog4ProtoDataPage.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace net.telderix.gecaoshoulie.mgameproto.dbbeans4proto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TlightTmodelinpvedialog4ProtoArray")]
  public class TlightTmodelinpvedialog4ProtoArray : global::ProtoBuf.IExtensible
  {
    public TlightTmodelinpvedialog4ProtoArray() {}
    
    private long _lastUpdateTime = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastUpdateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdateTime
    {
      get { return _lastUpdateTime; }
      set { _lastUpdateTime = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills it in place. Deserializing
    /// into an instance that already has items appends the decoded records after them. Each record
    /// goes out as a separate length-delimited field 2 entry, preserving list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTmodelinpvedialog4Proto> _tlightTmodelinpvedialogItems = new global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTmodelinpvedialog4Proto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tlightTmodelinpvedialogItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TlightTmodelinpvedialog4Proto> tlightTmodelinpvedialogItems
    {
      get { return _tlightTmodelinpvedialogItems; }
    }
  
    /// <summary>
    /// This field is distinct from lastUpdateTime at field 1. The two have separate wire numbers
    /// and values, and neither is written when it is 0.
    /// </summary>
    private long _lastUpdatedTime = default(long);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lastUpdatedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastUpdatedTime
    {
      get { return _lastUpdatedTime; }
      set { _lastUpdatedTime = value; }
    }
    /// <summary>
    /// Unknown fields found during a read are stored here and written again on the next
    /// serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
